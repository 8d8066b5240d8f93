/*
 * Stand-in for QQSExport.dll, the queue server's client library, and for the server and its
 * devices (ticket printer, call display, counter LCDs, card reader), none of which can be had here.
 * It keeps a plain queue server in this library's own memory, started empty at each connect, and
 * offers only the calls that FrmMain makes. The devices write to standard error; the card reader
 * follows the text file that the environment variable QQS_CARD_READER names.
 * Build: gcc -shared -fPIC -o libQQSExport.so QQSExport.c -lpthread
 */
#include <arpa/inet.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

typedef enum {
    QQS_SUCCESS = 0,
    QQS_ERROR_UNKNOW = 1,
    QQS_PARAM_WRONG = 2,
    QQS_SOCKET_FAILED = 3,
    QQS_SERVER_CONNECTED = 4,
    QQS_SERVER_DISCONNECTED = 5,
    QQS_MSG_FAILED = 6,
    QQS_SERVICENO_WRONG = 7,
    QQS_SERVICE_POS_WRONG = 8,
    QQS_NO_TICKET = 9,
    QQS_COUNTERNO_WRONG = 10,
    QQS_SERVER_RET_FAILED = 11,
    QQS_SERVER_NEED_LOGIN = 12,
    QQS_TICKET_INVALID = 13
} QQS_RET_CODE;

typedef void (*SwipeCard)(const char *CardNum, int len);
typedef void (*TicketCalling)(const char *Ticket, int TicketLen, int ServiceNo, int CounterNo, int WaitingNum);
typedef void (*TicketPrint)(int ServiceNo, const char *ServiceType, const char *ServiceName, const char *Ticket);

#define MAX_SERVICE 26
#define MAX_COUNTER 998

typedef struct {
    char text[16];
    int service;
    char cellphone[32];
    int paused;
    int priority;
    int counter;        /* the only counter that may call it, 0 for any */
    int *next;          /* next counters, taken in turn by qqsTicketFinished */
    int next_count;
} TicketInfo;

typedef struct {
    int logged_in;
    int paused;
    int held;           /* index of the ticket it called last, -1 for none */
} Counter;

typedef struct {
    char *staff;
    int sum;
    int count;
} Evaluation;

static int connected;
static TicketInfo *tickets;
static int ticket_count;
static int *queue;      /* waiting tickets' indexes, in the order they joined */
static int queue_len;
static int issued[MAX_SERVICE + 1];
static Counter counters[MAX_COUNTER + 1];
static Evaluation *evaluations;
static int evaluation_count;

static volatile SwipeCard swipe_card;
static volatile TicketCalling ticket_calling;
static volatile TicketPrint ticket_print;

static pthread_t reader;
static volatile int reader_running;
static char reader_path[4096];
static long reader_offset;

static void copy_out(char *buff, int len, const char *text)
{
    if (buff && len > 0)
        snprintf(buff, len, "%s", text);
}

static void reset_server(void)
{
    for (int i = 0; i < ticket_count; i++)
        free(tickets[i].next);
    for (int i = 0; i < evaluation_count; i++)
        free(evaluations[i].staff);
    free(tickets);
    free(queue);
    free(evaluations);
    tickets = NULL;
    queue = NULL;
    evaluations = NULL;
    ticket_count = queue_len = evaluation_count = 0;
    memset(issued, 0, sizeof issued);
    memset(counters, 0, sizeof counters);
    for (int i = 0; i <= MAX_COUNTER; i++)
        counters[i].held = -1;
}

static int find_ticket(const char *text)
{
    for (int i = 0; i < ticket_count; i++)
        if (strcmp(tickets[i].text, text) == 0)
            return i;
    return -1;
}

static int queue_pos(int ticket)
{
    for (int i = 0; i < queue_len; i++)
        if (queue[i] == ticket)
            return i;
    return -1;
}

static void queue_insert(int pos, int ticket)
{
    queue = realloc(queue, (queue_len + 1) * sizeof *queue);
    memmove(queue + pos + 1, queue + pos, (queue_len - pos) * sizeof *queue);
    queue[pos] = ticket;
    queue_len++;
}

static void queue_remove(int pos)
{
    memmove(queue + pos, queue + pos + 1, (queue_len - pos - 1) * sizeof *queue);
    queue_len--;
}

static int callable(int ticket, int counter)
{
    return !tickets[ticket].paused && (tickets[ticket].counter == 0 || tickets[ticket].counter == counter);
}

static int waiting_for_counter(int counter)
{
    int n = 0;
    for (int i = 0; i < queue_len; i++)
        n += callable(queue[i], counter);
    return n;
}

static int issue_ticket(int service, const char *cellphone, int paused, int priority)
{
    tickets = realloc(tickets, (ticket_count + 1) * sizeof *tickets);
    TicketInfo *t = &tickets[ticket_count];
    memset(t, 0, sizeof *t);
    snprintf(t->text, sizeof t->text, "%c%03d", 'A' + service - 1, ++issued[service]);
    t->service = service;
    snprintf(t->cellphone, sizeof t->cellphone, "%s", cellphone ? cellphone : "");
    t->paused = paused;
    t->priority = priority;
    queue_insert(queue_len, ticket_count);
    return ticket_count++;
}

static void print_ticket(int ticket)
{
    TicketInfo *t = &tickets[ticket];
    char type[2] = { t->text[0], 0 }, name[16];
    snprintf(name, sizeof name, "Service %d", t->service);
    fprintf(stderr, "Printer: %s (%s)\n", t->text, name);
    if (ticket_print)
        ticket_print(t->service, type, name, t->text);
}

static void announce(int counter)
{
    TicketInfo *t = &tickets[counters[counter].held];
    fprintf(stderr, "Call: %s -> counter %d\n", t->text, counter);
    if (ticket_calling)
        ticket_calling(t->text, (int)strlen(t->text), t->service, counter, waiting_for_counter(counter));
}

/* Makes the waiting ticket at pos the counter's held ticket. */
static void hold(int counter, int pos)
{
    counters[counter].held = queue[pos];
    queue_remove(pos);
    announce(counter);
}

/* Checks the connection and a service or counter number, from 1 to max. */
static QQS_RET_CODE check_number(int number, int max, QQS_RET_CODE wrong)
{
    if (!connected)
        return QQS_SERVER_DISCONNECTED;
    return number < 1 || number > max ? wrong : QQS_SUCCESS;
}

static QQS_RET_CODE check_service(int service)
{
    return check_number(service, MAX_SERVICE, QQS_SERVICENO_WRONG);
}

static QQS_RET_CODE check_counter(int counter)
{
    QQS_RET_CODE ret = check_number(counter, MAX_COUNTER, QQS_COUNTERNO_WRONG);
    return ret == QQS_SUCCESS && !counters[counter].logged_in ? QQS_SERVER_NEED_LOGIN : ret;
}

/* Checks a call on the counter's held ticket, args being the check of its other arguments, and
   then releases the ticket into *ticket. */
static QQS_RET_CODE take_held(int counter, const char *text, QQS_RET_CODE args, int *ticket)
{
    QQS_RET_CODE ret = check_counter(counter);
    if (ret != QQS_SUCCESS)
        return ret;
    if (args != QQS_SUCCESS)
        return args;
    *ticket = find_ticket(text);
    if (*ticket < 0 || counters[counter].held != *ticket)
        return QQS_TICKET_INVALID;
    counters[counter].held = -1;
    return QQS_SUCCESS;
}

/* The card reader: passes each line added to the file to the SwipeCard callback. */
static void *read_cards(void *arg)
{
    char line[256];
    size_t len = 0;
    (void)arg;
    while (reader_running) {
        FILE *f = fopen(reader_path, "rb");
        if (f && fseek(f, reader_offset, SEEK_SET) == 0) {
            int c;
            while ((c = fgetc(f)) != EOF) {
                reader_offset++;
                if (c != '\n') {
                    if (len < sizeof line - 1)
                        line[len++] = (char)c;
                    continue;
                }
                line[len] = 0;
                if (swipe_card)
                    swipe_card(line, (int)len);
                len = 0;
            }
        }
        if (f)
            fclose(f);
        usleep(50000);
    }
    return NULL;
}

QQS_RET_CODE qqsConnect(const char *HostIP)
{
    struct in_addr addr;
    if (!HostIP || !*HostIP)
        return QQS_PARAM_WRONG;
    if (connected)
        return QQS_SERVER_CONNECTED;
    if (strcasecmp(HostIP, "localhost") != 0
        && !(inet_pton(AF_INET, HostIP, &addr) == 1 && (ntohl(addr.s_addr) >> 24) == 127))
        return QQS_SOCKET_FAILED;
    reset_server();
    connected = 1;
    const char *path = getenv("QQS_CARD_READER");
    if (path && *path) {
        snprintf(reader_path, sizeof reader_path, "%s", path);
        FILE *f = fopen(reader_path, "rb");
        reader_offset = f && fseek(f, 0, SEEK_END) == 0 ? ftell(f) : 0;
        if (f)
            fclose(f);
        reader_running = 1;
        pthread_create(&reader, NULL, read_cards, NULL);
    }
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsDisconnect(void)
{
    if (!connected)
        return QQS_SERVER_DISCONNECTED;
    connected = 0;
    if (reader_running) {
        reader_running = 0;
        pthread_join(reader, NULL);
    }
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsSetSwipeCardCallback(SwipeCard SwipeCardCallback)
{
    swipe_card = SwipeCardCallback;
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsSetTicketCallingCallback(TicketCalling TicketCallingCallback)
{
    ticket_calling = TicketCallingCallback;
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsSetTicketPrintCallback(TicketPrint TicketPrintCallback)
{
    ticket_print = TicketPrintCallback;
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsNewTicket(int ServiceNo, const char *Name, const char *Cellphone, int Paused, int Priority,
    const char *ReservationStartTime, const char *ReservationEndTime, const char *ReservationNo,
    char *TicketBuff, int BuffLen)
{
    QQS_RET_CODE ret = check_service(ServiceNo);
    if (ret != QQS_SUCCESS)
        return ret;
    int ticket = issue_ticket(ServiceNo, Cellphone, Paused, Priority);
    copy_out(TicketBuff, BuffLen, tickets[ticket].text);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsNewTicketWithPaperEx(int ServiceNo, const char *Name)
{
    QQS_RET_CODE ret = check_service(ServiceNo);
    if (ret != QQS_SUCCESS)
        return ret;
    print_ticket(issue_ticket(ServiceNo, NULL, 0, 0));
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsPrintTicket(const char *Ticket)
{
    if (!connected)
        return QQS_SERVER_DISCONNECTED;
    int ticket = find_ticket(Ticket);
    if (ticket < 0)
        return QQS_TICKET_INVALID;
    print_ticket(ticket);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsSetTicketParams(const char *Ticket, const char *PrintTime, int Paused, int Priority)
{
    if (!connected)
        return QQS_SERVER_DISCONNECTED;
    int ticket = find_ticket(Ticket);
    if (ticket < 0)
        return QQS_TICKET_INVALID;
    tickets[ticket].paused = Paused;
    tickets[ticket].priority = Priority;
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsGetLastTicket(int ServiceNo, char *TicketBuff, int BuffLen)
{
    QQS_RET_CODE ret = check_service(ServiceNo);
    if (ret != QQS_SUCCESS)
        return ret;
    for (int i = ticket_count - 1; i >= 0; i--) {
        if (tickets[i].service == ServiceNo) {
            copy_out(TicketBuff, BuffLen, tickets[i].text);
            return QQS_SUCCESS;
        }
    }
    return QQS_NO_TICKET;
}

QQS_RET_CODE qqsGetWaitingNumBySvc(int ServiceNo, int *WaitingNum)
{
    QQS_RET_CODE ret = check_service(ServiceNo);
    if (ret != QQS_SUCCESS)
        return ret;
    *WaitingNum = 0;
    for (int i = 0; i < queue_len; i++)
        *WaitingNum += tickets[queue[i]].service == ServiceNo;
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsGetWaitingNumByCounter(int CounterNo, int *WaitingNum)
{
    QQS_RET_CODE ret = check_number(CounterNo, MAX_COUNTER, QQS_COUNTERNO_WRONG);
    if (ret != QQS_SUCCESS)
        return ret;
    *WaitingNum = waiting_for_counter(CounterNo);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsGetCellphone(int ServiceNo, int QueuePos, char *CellphoneBuff, int BuffLen)
{
    QQS_RET_CODE ret = check_service(ServiceNo);
    if (ret != QQS_SUCCESS)
        return ret;
    for (int i = 0, pos = 0; i < queue_len; i++) {
        if (tickets[queue[i]].service == ServiceNo && ++pos == QueuePos) {
            copy_out(CellphoneBuff, BuffLen, tickets[queue[i]].cellphone);
            return QQS_SUCCESS;
        }
    }
    return QQS_SERVICE_POS_WRONG;
}

QQS_RET_CODE qqsPatientReg(const char *Department, const char *Name, int Sex, int Age, const char *Phone,
    const char *ID, const char *SSN, const char *Remark, const char *Doctor, int Priority, int NewTicket,
    int ServiceNo)
{
    if (!connected)
        return QQS_SERVER_DISCONNECTED;
    if (!*Department || !*Name)
        return QQS_PARAM_WRONG;
    if (!NewTicket)
        return QQS_SUCCESS;
    QQS_RET_CODE ret = check_service(ServiceNo);
    if (ret == QQS_SUCCESS)
        issue_ticket(ServiceNo, Phone, 0, Priority);
    return ret;
}

QQS_RET_CODE qqsCounterLogin(int CounterNo, const char *StaffID, const char *Passwrod)
{
    QQS_RET_CODE ret = check_number(CounterNo, MAX_COUNTER, QQS_COUNTERNO_WRONG);
    if (ret == QQS_SUCCESS && !*StaffID)
        return QQS_PARAM_WRONG;
    if (ret == QQS_SUCCESS)
        counters[CounterNo].logged_in = 1;
    return ret;
}

QQS_RET_CODE qqsCounterLogoff(int CounterNo)
{
    QQS_RET_CODE ret = check_counter(CounterNo);
    if (ret == QQS_SUCCESS)
        counters[CounterNo].logged_in = 0;
    return ret;
}

QQS_RET_CODE qqsCounterSetPause(int CounterNo, int Paused)
{
    QQS_RET_CODE ret = check_counter(CounterNo);
    if (ret == QQS_SUCCESS)
        counters[CounterNo].paused = Paused;
    return ret;
}

QQS_RET_CODE qqsCallByCounter(int CounterNo, char *TicketBuff, int BuffLen, int *ServiceNo, int *WaitingNum)
{
    QQS_RET_CODE ret = check_counter(CounterNo);
    if (ret != QQS_SUCCESS)
        return ret;
    if (counters[CounterNo].paused)
        return QQS_SERVER_RET_FAILED;
    int best = -1;
    for (int i = 0; i < queue_len; i++)
        if (callable(queue[i], CounterNo)
            && (best < 0 || tickets[queue[i]].priority > tickets[queue[best]].priority))
            best = i;
    if (best < 0)
        return QQS_NO_TICKET;
    TicketInfo *t = &tickets[queue[best]];
    hold(CounterNo, best);
    copy_out(TicketBuff, BuffLen, t->text);
    *ServiceNo = t->service;
    *WaitingNum = waiting_for_counter(CounterNo);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsRepeatCall(int CounterNo, const char *Ticket, int ServiceNo)
{
    QQS_RET_CODE ret = check_counter(CounterNo);
    if (ret != QQS_SUCCESS)
        return ret;
    if (counters[CounterNo].held < 0 || counters[CounterNo].held != find_ticket(Ticket))
        return QQS_TICKET_INVALID;
    announce(CounterNo);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsSpecialCall(int CounterNo, const char *Ticket)
{
    QQS_RET_CODE ret = check_counter(CounterNo);
    if (ret != QQS_SUCCESS)
        return ret;
    int pos = queue_pos(find_ticket(Ticket));
    if (pos < 0)
        return QQS_TICKET_INVALID;
    hold(CounterNo, pos);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsCounterTransfer(int CounterNo, const char *Ticket, int ServiceNo, int NewCounter)
{
    int ticket;
    QQS_RET_CODE ret = take_held(CounterNo, Ticket,
        NewCounter < 1 || NewCounter > MAX_COUNTER ? QQS_COUNTERNO_WRONG : QQS_SUCCESS, &ticket);
    if (ret != QQS_SUCCESS)
        return ret;
    tickets[ticket].counter = NewCounter;
    queue_insert(queue_len, ticket);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsTicketDelay(int CounterNo, const char *Ticket, int ServiceNo, int DelayWay, int DelayValue)
{
    int ticket, pos = queue_len;
    QQS_RET_CODE ret = take_held(CounterNo, Ticket, DelayWay != 0 ? QQS_PARAM_WRONG : QQS_SUCCESS, &ticket);
    if (ret != QQS_SUCCESS)
        return ret;
    for (int i = 0, seen = 0; i < queue_len; i++) {
        if (tickets[queue[i]].service == tickets[ticket].service && ++seen == DelayValue) {
            pos = i + 1;
            break;
        }
    }
    queue_insert(pos, ticket);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsTicketNotCome(int CounterNo, const char *Ticket, int ServiceNo)
{
    int ticket;
    return take_held(CounterNo, Ticket, QQS_SUCCESS, &ticket);
}

QQS_RET_CODE qqsTicketForceFinished(int CounterNo, const char *Ticket, int ServiceNo)
{
    int ticket;
    QQS_RET_CODE ret = take_held(CounterNo, Ticket, QQS_SUCCESS, &ticket);
    if (ret == QQS_SUCCESS)
        tickets[ticket].next_count = 0;
    return ret;
}

QQS_RET_CODE qqsTicketFinished(int CounterNo, const char *Ticket, int ServiceNo)
{
    int ticket;
    QQS_RET_CODE ret = take_held(CounterNo, Ticket, QQS_SUCCESS, &ticket);
    if (ret != QQS_SUCCESS || tickets[ticket].next_count == 0)
        return ret;
    TicketInfo *t = &tickets[ticket];
    t->counter = t->next[0];
    memmove(t->next, t->next + 1, --t->next_count * sizeof *t->next);
    queue_insert(queue_len, ticket);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsTicketSetNextCounters(const char *Ticket, const char *CounterGroup)
{
    if (!connected)
        return QQS_SERVER_DISCONNECTED;
    int ticket = find_ticket(Ticket);
    if (ticket < 0)
        return QQS_TICKET_INVALID;
    int *next = NULL, count = 0, ok = *CounterGroup != 0;
    for (const char *p = CounterGroup; ok && *p; ) {
        int n = 0;
        ok = *p++ == '[' && *p >= '0' && *p <= '9';
        while (ok && *p >= '0' && *p <= '9' && n <= MAX_COUNTER)
            n = n * 10 + *p++ - '0';
        ok = ok && *p++ == ']' && n <= MAX_COUNTER && n >= 1;
        if (ok) {
            next = realloc(next, (count + 1) * sizeof *next);
            next[count++] = n;
        }
    }
    if (!ok) {
        free(next);
        return QQS_PARAM_WRONG;
    }
    free(tickets[ticket].next);
    tickets[ticket].next = next;
    tickets[ticket].next_count = count;
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsSetEvalValue(const char *StaffID, const char *Ticket, int EvalValue)
{
    if (!connected)
        return QQS_SERVER_DISCONNECTED;
    if (!*StaffID || EvalValue < 0 || EvalValue > 5)
        return QQS_PARAM_WRONG;
    if (find_ticket(Ticket) < 0)
        return QQS_TICKET_INVALID;
    int i = 0;
    while (i < evaluation_count && strcmp(evaluations[i].staff, StaffID) != 0)
        i++;
    if (i == evaluation_count) {
        evaluations = realloc(evaluations, (evaluation_count + 1) * sizeof *evaluations);
        evaluations[evaluation_count++] = (Evaluation){ strdup(StaffID), 0, 0 };
    }
    evaluations[i].sum += EvalValue;
    evaluations[i].count++;
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsGetStaffStar(const char *StaffID, int *Star)
{
    if (!connected)
        return QQS_SERVER_DISCONNECTED;
    *Star = 0;
    for (int i = 0; i < evaluation_count; i++)
        if (strcmp(evaluations[i].staff, StaffID) == 0)
            *Star = (2 * evaluations[i].sum + evaluations[i].count) / (2 * evaluations[i].count);
    return QQS_SUCCESS;
}

QQS_RET_CODE qqsLcdDisplayShowTips(int CounterNo, const char *FontName, int FontSize, unsigned int FontColor,
    const char *Text)
{
    QQS_RET_CODE ret = check_number(CounterNo, MAX_COUNTER, QQS_COUNTERNO_WRONG);
    if (ret == QQS_SUCCESS && !*Text)
        return QQS_PARAM_WRONG;
    if (ret == QQS_SUCCESS)
        fprintf(stderr, "LCD %d: %s (%s, %d, 0x%08X)\n", CounterNo, Text, FontName, FontSize, FontColor);
    return ret;
}

QQS_RET_CODE qqsLcdDisplayCloseTips(int CounterNo)
{
    QQS_RET_CODE ret = check_number(CounterNo, MAX_COUNTER, QQS_COUNTERNO_WRONG);
    if (ret == QQS_SUCCESS)
        fprintf(stderr, "LCD %d: tips closed\n", CounterNo);
    return ret;
}
