/* Stand-in for the native benchmark library that Renvato loads as "nb.dll" (DllImport).
 * Only the entry points Renvato calls, with the layouts its C# declarations give.
 * CPU, memory and storage probes do real timed work here; GPU, Vulkan and NPU probes report
 * no device the way their callers read it; the DNS benchmark (n1-n7) queries the servers it is
 * given over UDP/TCP; the trace (trace_*) sends UDP probes with rising TTL and reads the ICMP
 * answers from the socket error queue (no raw socket needed). Strings handed back to .NET are
 * malloc'd: the marshaller (or the matching *_free entry point) releases them with free().
 * .NET's default bool marshalling is a 4-byte int, so bool parameters and results are int here. */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <errno.h>
#include <fcntl.h>
#include <unistd.h>
#include <time.h>
#include <pthread.h>
#include <netdb.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <linux/errqueue.h>
#include <poll.h>

#define EXPORT __attribute__((visibility("default")))
static double now_s(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return t.tv_sec + t.tv_nsec / 1e9; }
static int ncpu(void) { long n = sysconf(_SC_NPROCESSORS_ONLN); return n > 0 ? (int)n : 1; }

/* ---- CPU probes: workload is the run time in ms (capped at 5 min), threads are capped at the
 * processor count; the score is operations per second summed over the threads. ---- */
typedef struct { int kind; int ms; double score; } cpu_job;
static volatile double sink;
typedef float v4f __attribute__((vector_size(16)));

static void *cpu_worker(void *p) {
    cpu_job *j = p; double t0 = now_s(), end = t0 + j->ms / 1000.0, t, its = 0;
    if (j->kind == 0) {            /* integer chain, 11 operations a pass */
        uint64_t a = 1, b = 2, c = 3;
        do { for (int i = 0; i < 4096; i++) { a = a * (b - a) * (c - b); b = c * b - (c - a) * b; c = (c - b) * (b + a);
                                              __asm__ volatile("" : "+r"(a), "+r"(b), "+r"(c)); }   /* keep every pass */
             its += 4096; } while ((t = now_s()) < end);
        sink = (double)(a ^ b ^ c); j->score = its * 11 / (t - t0);
    } else if (j->kind == 1) {     /* float chain, 16 operations a pass */
        double c0 = 1, c1 = -1, c2 = -1, c3 = -1, k = 0.49999975;
        do { for (int i = 0; i < 4096; i++) { c0 = (c0 + c1 + c2 - c3) * k; c1 = (c0 + c1 - c2 + c3) * k;
                                              c2 = (c0 - c1 + c2 + c3) * k; c3 = (-c0 + c1 + c2 + c3) * k; }
             its += 4096; } while ((t = now_s()) < end);
        sink = c0 + c1 + c2 + c3; j->score = its * 16 / (t - t0);
    } else {                       /* 4-lane float multiply chain, 32 operations a pass */
        v4f v = {1.0001f, 0.9999f, 1.0002f, 0.9998f}, u = {1, 1, 1, 1}, w = {0.99995f, 1.00005f, 0.99995f, 1.00005f}, x;
        do { for (int i = 0; i < 4096; i++) for (int r = 0; r < 4; r++) { x = v * u; u = x * w; }
             its += 4096; } while ((t = now_s()) < end);
        sink = u[0] + u[1] + u[2] + u[3]; j->score = its * 32 / (t - t0);
    }
    return NULL;
}
static double cpu_run(int kind, int ms, int threads) {
    if (ms > 300000) ms = 300000;
    if (threads > ncpu()) threads = ncpu();
    if (threads <= 0 || ms <= 0) return 0;
    cpu_job *jobs = calloc(threads, sizeof *jobs); pthread_t *th = calloc(threads, sizeof *th); double sum = 0;
    for (int i = 0; i < threads; i++) { jobs[i].kind = kind; jobs[i].ms = ms; pthread_create(&th[i], NULL, cpu_worker, &jobs[i]); }
    for (int i = 0; i < threads; i++) { pthread_join(th[i], NULL); sum += jobs[i].score; }
    free(jobs); free(th); return sum;
}
EXPORT double b4(int ms) { return cpu_run(0, ms, 1); }
EXPORT double b5(int ms, int single) { return cpu_run(1, ms, single ? 1 : ncpu()); }
EXPORT double b8(int ms, int threads) { return cpu_run(2, ms, threads); }
EXPORT double b9(int ms, int threads) { return cpu_run(0, ms, threads); }
EXPORT double b10(int ms, int threads) { return cpu_run(1, ms, threads); }
/* The callers keep two decimals here, so these three report in billions per second. */
EXPORT double b11(int ms, int threads) { return cpu_run(0, ms, threads) / 1e9; }
EXPORT double b12(int ms, int threads) { return cpu_run(1, ms, threads) / 1e9; }
EXPORT double b13(int ms, int threads) { return cpu_run(2, ms, threads) / 1e9; }

/* Stress: every processor runs the float chain until the process ends; returns only on failure. */
static void *stress_worker(void *p) { cpu_job j = {1, 60000, 0}; (void)p; for (;;) cpu_worker(&j); return NULL; }
static int stress_all(void) {
    pthread_t t; int n = ncpu();
    for (int i = 0; i < n; i++) if (pthread_create(&t, NULL, stress_worker, NULL) != 0) return 0;
    pthread_join(t, NULL); return 0;
}
EXPORT int s1(void) { return stress_all(); }
EXPORT int s2(void) { return stress_all(); }

/* ---- GPU probes: no device. Callers read a non-positive count as "no result". ---- */
typedef struct { int32_t status; uint64_t handle; } test_result;
static test_result no_gpu(void) { test_result r = {-1, 0}; return r; }
EXPORT test_result b1(int iterations, uint64_t size) { (void)iterations; (void)size; return no_gpu(); }
EXPORT test_result b2(uint64_t size) { (void)size; return no_gpu(); }
EXPORT test_result b3(uint64_t size) { (void)size; return no_gpu(); }
EXPORT test_result b7(int iterations, uint64_t size) { (void)iterations; (void)size; return no_gpu(); }
/* Vulkan device list: an empty JSON list means no GPU (the caller then reads the PCI list). */
EXPORT char *c3(void) { return strdup("[]"); }
/* NPU: a null result means no measurement. */
EXPORT char *d2(const char *dir, double secs) { (void)dir; (void)secs; return NULL; }
EXPORT char *d3(const char *dir, double secs) { (void)dir; (void)secs; return NULL; }
EXPORT void d2_free(char *p) { free(p); }

/* ---- Memory ---- */
EXPORT int a1(void *dst, const void *src, int size) { if (size <= 0) return 0; memcpy(dst, src, (size_t)size); return size; }
/* Load-to-load latency in ns over a random pointer chain through a buffer of size KiB. */
EXPORT double b6(int sizeKb) {
    size_t n = (size_t)(sizeKb > 0 ? sizeKb : 1) * 1024 / 64; if (n < 2) n = 2;
    void **buf = aligned_alloc(64, n * 64); size_t *order = malloc(n * sizeof *order);
    if (!buf || !order) { free(buf); free(order); return -1; }
    for (size_t i = 0; i < n; i++) order[i] = i;
    for (size_t i = n - 1; i > 0; i--) { size_t j = (size_t)rand() % (i + 1), t = order[i]; order[i] = order[j]; order[j] = t; }
    for (size_t i = 0; i < n; i++) buf[order[i] * 8] = &buf[order[(i + 1) % n] * 8];
    void **p = &buf[order[0] * 8]; long steps = 0;
    for (size_t i = 0; i < n; i++) p = *p;
    double t0 = now_s(), t;
    do { for (int i = 0; i < 65536; i++) p = *p; steps += 65536; } while ((t = now_s()) - t0 < 0.1);
    sink = (double)(uintptr_t)p; free(buf); free(order);
    return (t - t0) * 1e9 / steps;
}
/* Read bandwidth in MB/s of a 16 KiB block that stays in the first-level cache (the caller
 * passes the buffer size; the block is taken from a buffer of that size). */
EXPORT int b14(int size) {
    size_t blk = 16384 / 8, total = (size_t)(size > 16384 ? size : 16384);
    uint64_t *buf = malloc(total), acc = 0; double t0, t, bytes = 0;
    if (!buf) return -1;
    memset(buf, 1, total); t0 = now_s();
    do { for (int r = 0; r < 1024; r++) for (size_t i = 0; i < blk; i += 4) acc += buf[i] ^ buf[i + 1] ^ buf[i + 2] ^ buf[i + 3];
         bytes += 1024.0 * 16384; } while ((t = now_s()) - t0 < 0.5);
    sink = (double)acc; free(buf);
    return (int)(bytes / (t - t0) / 1e6);
}

/* ---- Storage: one timed pass over <path>/renvato.tmp; the result is MB/s, or -1 with the errno
 * kept for c1_last_error. Sequential passes use 1 MiB blocks, random ones 4 KiB blocks. ---- */
#define C1_FILE (64u << 20)
static unsigned c1_err;
EXPORT unsigned c1_last_error(void) { return c1_err; }
EXPORT int c1(int sequential, int write, const char *path) {
    char file[4096]; size_t bs = sequential ? (1u << 20) : 4096; char *blk; int fd; double t0, t, done = 0;
    snprintf(file, sizeof file, "%s/renvato.tmp", path ? path : ".");
    if (posix_memalign((void **)&blk, 4096, 1u << 20)) { c1_err = ENOMEM; return -1; }
    for (size_t i = 0; i < (1u << 20); i++) blk[i] = (char)rand();
    fd = open(file, O_RDWR | O_CREAT, 0600);
    if (fd < 0) { c1_err = (unsigned)errno; free(blk); return -1; }
    if (!write && lseek(fd, 0, SEEK_END) < (off_t)C1_FILE)   /* a read pass needs the file filled first */
        for (off_t o = 0; o < (off_t)C1_FILE; o += 1 << 20) if (pwrite(fd, blk, 1 << 20, o) != 1 << 20) goto fail;
    fsync(fd); posix_fadvise(fd, 0, 0, POSIX_FADV_DONTNEED);
    t0 = now_s();
    for (off_t o = 0; done < C1_FILE && now_s() - t0 < 5; o += bs) {
        off_t at = sequential ? o : (off_t)((size_t)rand() % (C1_FILE / bs)) * bs;
        ssize_t r = write ? pwrite(fd, blk, bs, at) : pread(fd, blk, bs, at);
        if (r <= 0) goto fail;
        done += r;
    }
    if (write && fdatasync(fd) != 0) goto fail;
    t = now_s() - t0; close(fd); free(blk); c1_err = 0;
    return (int)(done / 1e6 / (t > 1e-6 ? t : 1e-6));
fail:
    c1_err = (unsigned)errno; close(fd); free(blk); return -1;
}

/* ---- Shared result queue for the DNS benchmark and the trace ---- */
typedef struct qnode { struct qnode *next; void *item; } qnode;
typedef struct { qnode *head, *tail; pthread_mutex_t mu; } queue;
static void q_push(queue *q, void *item) {
    qnode *n = calloc(1, sizeof *n); n->item = item;
    pthread_mutex_lock(&q->mu); if (q->tail) q->tail->next = n; else q->head = n; q->tail = n; pthread_mutex_unlock(&q->mu);
}
static void *q_pop(queue *q) {
    void *item = NULL; pthread_mutex_lock(&q->mu);
    qnode *n = q->head; if (n) { q->head = n->next; if (!q->head) q->tail = NULL; item = n->item; free(n); }
    pthread_mutex_unlock(&q->mu); return item;
}
/* "a.b.c.d", "a.b.c.d:port", "::1", "[::1]:port" or a host name; port 0 keeps the default. */
static int parse_addr(const char *s, int defport, struct sockaddr_storage *ss, socklen_t *len) {
    char host[256]; const char *port = NULL; struct addrinfo hints = {0}, *ai; char pbuf[8];
    if (s[0] == '[') { const char *e = strchr(s, ']'); if (!e) return -1; snprintf(host, sizeof host, "%.*s", (int)(e - s - 1), s + 1); if (e[1] == ':') port = e + 2; }
    else { const char *c = strchr(s, ':'); if (c && !strchr(c + 1, ':')) { snprintf(host, sizeof host, "%.*s", (int)(c - s), s); port = c + 1; } else snprintf(host, sizeof host, "%s", s); }
    snprintf(pbuf, sizeof pbuf, "%d", port ? atoi(port) : defport);
    hints.ai_socktype = SOCK_DGRAM;
    if (getaddrinfo(host, pbuf, &hints, &ai) != 0) return -1;
    memcpy(ss, ai->ai_addr, ai->ai_addrlen); *len = ai->ai_addrlen; freeaddrinfo(ai); return 0;
}

/* ---- DNS benchmark (n1-n7). Layouts follow DnsConfigNative, DnsQueryResultNative and
 * DnsServerReverseDnsNative. For each server and each "udp"/"tcp" protocol: QueriesPerPass
 * timed queries (kind 0) over the popular domains (or the root), then one query per popular
 * domain (kind 1). Other protocols are not tested (no records). ---- */
typedef struct {
    const char **server_ips; size_t server_count; const char **protocols; size_t protocol_count;
    uint32_t queries_per_pass, inter_query_delay_ms; uint8_t dnssec; uint32_t timeout_ms;
    const char **server_names, **server_owners; const uint8_t *server_is_system;
    const char **popular; size_t popular_count; uint8_t debug;
} dns_config;
typedef struct {
    uint32_t server; char protocol[8]; uint8_t kind; char host[256]; char rtype[8]; uint64_t micros;
    char rcode[16]; uint8_t answered; uint8_t timed_out; int8_t rank; char answers[1024];
} dns_result;
typedef struct { uint32_t index; char name[256]; } dns_reverse;
typedef struct { dns_config cfg; pthread_t th; queue q; volatile int stop, running; volatile uint32_t done, total; } dns_bench;

static int dns_query(const dns_config *c, const char *server, int tcp, const char *name, dns_result *r) {
    unsigned char pkt[600], ans[4096]; int n = 12, len, fd; uint16_t id = (uint16_t)rand();
    struct sockaddr_storage ss; socklen_t sl; struct timeval tv = { (c->timeout_ms ? c->timeout_ms : 2000) / 1000, (c->timeout_ms ? c->timeout_ms : 2000) % 1000 * 1000 };
    memset(pkt, 0, 12); pkt[0] = id >> 8; pkt[1] = id & 255; pkt[2] = 1; pkt[5] = 1;   /* recursion desired, one question */
    for (const char *p = name; *p && n < 520;) { const char *d = strchr(p, '.'); int l = d ? (int)(d - p) : (int)strlen(p);
        if (l > 63) return -1;
        pkt[n++] = (unsigned char)l; memcpy(pkt + n, p, l); n += l; p += l + (d ? 1 : 0); }
    pkt[n++] = 0; pkt[n++] = 0; pkt[n++] = 1; pkt[n++] = 0; pkt[n++] = 1;               /* type A, class IN */
    if (c->dnssec) { static const unsigned char opt[] = {0, 0, 41, 16, 0, 0, 0, 128, 0, 0, 0}; pkt[11] = 1; memcpy(pkt + n, opt, 11); n += 11; }
    if (parse_addr(server, 53, &ss, &sl) != 0) return -1;
    if ((fd = socket(ss.ss_family, tcp ? SOCK_STREAM : SOCK_DGRAM, 0)) < 0) return -1;
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv); setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv);
    double t0 = now_s();
    if (connect(fd, (struct sockaddr *)&ss, sl) != 0) len = -1;
    else if (!tcp) len = send(fd, pkt, n, 0) == n ? (int)recv(fd, ans, sizeof ans, 0) : -1;
    else { unsigned char hdr[2] = { (unsigned char)(n >> 8), (unsigned char)n }; len = -1;
        if (send(fd, hdr, 2, 0) == 2 && send(fd, pkt, n, 0) == n && recv(fd, hdr, 2, MSG_WAITALL) == 2) {
            int want = hdr[0] << 8 | hdr[1]; if (want > (int)sizeof ans) want = sizeof ans; len = (int)recv(fd, ans, want, MSG_WAITALL); } }
    r->micros = (uint64_t)((now_s() - t0) * 1e6); int err = errno; close(fd);
    if (len < 12 || ans[0] != pkt[0] || ans[1] != pkt[1]) {
        r->timed_out = len < 0 && (err == EAGAIN || err == EWOULDBLOCK);
        snprintf(r->rcode, sizeof r->rcode, "%s", r->timed_out ? "TIMEOUT" : "ERROR"); return 0;
    }
    static const char *rc[] = {"NOERROR", "FORMERR", "SERVFAIL", "NXDOMAIN", "NOTIMP", "REFUSED"};
    int code = ans[3] & 15; r->answered = 1;
    if (code < 6) snprintf(r->rcode, sizeof r->rcode, "%s", rc[code]); else snprintf(r->rcode, sizeof r->rcode, "RCODE%d", code);
    int qd = ans[4] << 8 | ans[5], an = ans[6] << 8 | ans[7], p = 12, out = 0;
    for (int i = 0; i < qd + an && p < len; i++) {                   /* skip names, read A/AAAA answers */
        while (p < len && ans[p] && (ans[p] & 0xC0) != 0xC0) p += ans[p] + 1;
        p += (p < len && ans[p]) ? 2 : 1;
        if (i < qd) { p += 4; continue; }
        if (p + 10 > len) break;
        int type = ans[p] << 8 | ans[p + 1], rdl = ans[p + 8] << 8 | ans[p + 9]; char txt[64] = "";
        p += 10; if (p + rdl > len) break;
        if (type == 1 && rdl == 4) inet_ntop(AF_INET, ans + p, txt, sizeof txt);
        if (type == 28 && rdl == 16) inet_ntop(AF_INET6, ans + p, txt, sizeof txt);
        if (*txt && out + strlen(txt) + 2 < sizeof r->answers) out += sprintf(r->answers + out, "%s%s", out ? "," : "", txt);
        p += rdl;
    }
    return 0;
}
static void *dns_worker(void *arg) {
    dns_bench *b = arg; const dns_config *c = &b->cfg;
    for (size_t s = 0; s < c->server_count && !b->stop; s++)
        for (size_t pi = 0; pi < c->protocol_count && !b->stop; pi++) {
            int tcp = strcasecmp(c->protocols[pi], "tcp") == 0;
            if (!tcp && strcasecmp(c->protocols[pi], "udp") != 0) continue;
            uint32_t count = c->queries_per_pass + (uint32_t)c->popular_count;
            for (uint32_t q = 0; q < count && !b->stop; q++) {
                dns_result *r = calloc(1, sizeof *r); int popular = q >= c->queries_per_pass;
                const char *name = popular ? c->popular[q - c->queries_per_pass] : c->popular_count ? c->popular[q % c->popular_count] : "";
                r->server = (uint32_t)s; r->kind = (uint8_t)popular; strcpy(r->rtype, "A");
                snprintf(r->protocol, sizeof r->protocol, "%s", c->protocols[pi]); snprintf(r->host, sizeof r->host, "%s", name);
                if (dns_query(c, c->server_ips[s], tcp, name, r) != 0) snprintf(r->rcode, sizeof r->rcode, "ERROR");
                if (c->debug) fprintf(stderr, "dns %s %s %s %s %.3f ms\n", c->server_ips[s], r->protocol, name, r->rcode, r->micros / 1000.0);
                q_push(&b->q, r); b->done++;
                if (c->inter_query_delay_ms) usleep(c->inter_query_delay_ms * 1000u);
            }
        }
    b->running = 0; return NULL;
}
EXPORT void *n1(const dns_config *cfg) {
    dns_bench *b = calloc(1, sizeof *b); b->cfg = *cfg; pthread_mutex_init(&b->q.mu, NULL);
    for (size_t p = 0; p < cfg->protocol_count; p++)
        if (!strcasecmp(cfg->protocols[p], "udp") || !strcasecmp(cfg->protocols[p], "tcp"))
            b->total += (uint32_t)(cfg->server_count * (cfg->queries_per_pass + cfg->popular_count));
    b->running = 1;
    if (pthread_create(&b->th, NULL, dns_worker, b) != 0) b->running = 0;
    return b;
}
EXPORT dns_result *n2(dns_bench *b) { return b ? q_pop(&b->q) : NULL; }
/* Reverse names of the servers (empty when none resolves), up to count entries. */
EXPORT size_t n3(dns_bench *b, dns_reverse *out, size_t count) {
    size_t n = 0;
    for (; b && n < count && n < b->cfg.server_count; n++) {
        struct sockaddr_storage ss; socklen_t sl; memset(&out[n], 0, sizeof out[n]); out[n].index = (uint32_t)n;
        if (parse_addr(b->cfg.server_ips[n], 53, &ss, &sl) == 0)
            getnameinfo((struct sockaddr *)&ss, sl, out[n].name, sizeof out[n].name, NULL, 0, NI_NAMEREQD);
    }
    return n;
}
EXPORT int n4(dns_bench *b, uint32_t *completed, uint32_t *total) { if (!b) return 0; *completed = b->done; *total = b->total; return 1; }
/* Still running while queries are left or results wait to be read. */
EXPORT int n5(dns_bench *b) { if (!b) return 0; pthread_mutex_lock(&b->q.mu); int r = b->running || b->q.head; pthread_mutex_unlock(&b->q.mu); return r; }
/* Cancels the run, waits for the worker and frees the runner with any unread results. */
EXPORT void n6(dns_bench *b) {
    void *r; if (!b) return;
    b->stop = 1; pthread_join(b->th, NULL);
    while ((r = q_pop(&b->q))) free(r);
    pthread_mutex_destroy(&b->q.mu); free(b);
}
EXPORT void n7(dns_result *r) { free(r); }

/* ---- Trace (trace_*). Layouts follow TraceConfig, TraceRoundResult and TraceHop. Each round
 * sends one UDP probe per TTL from FirstTtl up and reads the ICMP time-exceeded or unreachable
 * answer from the socket error queue; a round ends at the target or at MaxTtl. Sent and
 * received counts add up over the rounds per target and TTL. ---- */
typedef struct {
    const char **targets; size_t target_count; int32_t protocol, privilege_mode, multipath;
    uint8_t max_ttl, first_ttl; uint32_t max_rounds; uint16_t packet_size, src_port, dest_port;
} trace_config;
typedef struct { uint8_t ttl; char host[46]; uint64_t rtt_us; uint8_t has_response; uint32_t sent, received; } trace_hop;
typedef struct { size_t target; uint32_t round; size_t hop_count; trace_hop *hops; uint8_t reached; int32_t flags; } trace_round;
typedef struct { trace_config cfg; pthread_t th; queue q; volatile int stop, running; uint32_t *sent, *recv; } tracer;

static int trace_probe(tracer *t, const struct sockaddr_storage *dst, socklen_t dl, int ttl, trace_hop *h, int *reached) {
    int v6 = dst->ss_family == AF_INET6, on = 1, fd = socket(dst->ss_family, SOCK_DGRAM, 0);
    char payload[1500] = {0}; size_t plen = t->cfg.packet_size > 48 ? t->cfg.packet_size - (v6 ? 48 : 28) : 32;
    struct sockaddr_storage to = *dst; uint16_t port = htons(t->cfg.dest_port ? t->cfg.dest_port : (uint16_t)(33434 + ttl));
    if (fd < 0) return -1;
    if (plen > sizeof payload) plen = sizeof payload;
    if (v6) { ((struct sockaddr_in6 *)&to)->sin6_port = port; setsockopt(fd, IPPROTO_IPV6, IPV6_UNICAST_HOPS, &ttl, sizeof ttl); setsockopt(fd, IPPROTO_IPV6, IPV6_RECVERR, &on, sizeof on); }
    else { ((struct sockaddr_in *)&to)->sin_port = port; setsockopt(fd, IPPROTO_IP, IP_TTL, &ttl, sizeof ttl); setsockopt(fd, IPPROTO_IP, IP_RECVERR, &on, sizeof on); }
    if (t->cfg.src_port) { struct sockaddr_storage src = {0}; src.ss_family = dst->ss_family;
        if (v6) ((struct sockaddr_in6 *)&src)->sin6_port = htons(t->cfg.src_port); else ((struct sockaddr_in *)&src)->sin_port = htons(t->cfg.src_port);
        bind(fd, (struct sockaddr *)&src, dl); }
    double t0 = now_s();
    if (sendto(fd, payload, plen, 0, (struct sockaddr *)&to, dl) < 0) { close(fd); return -1; }
    h->sent++;
    struct pollfd pf = { fd, POLLERR | POLLIN, 0 };
    while (!t->stop && now_s() - t0 < 1.0) {
        if (poll(&pf, 1, 100) <= 0) continue;
        char cbuf[512], buf[64]; struct iovec iov = { buf, sizeof buf }; struct sockaddr_storage from;
        struct msghdr m = { &from, sizeof from, &iov, 1, cbuf, sizeof cbuf, 0 };
        if (recvmsg(fd, &m, MSG_ERRQUEUE) < 0) { if (recv(fd, buf, sizeof buf, MSG_DONTWAIT) >= 0) { *reached = 1; break; } continue; }
        for (struct cmsghdr *c = CMSG_FIRSTHDR(&m); c; c = CMSG_NXTHDR(&m, c)) {
            struct sock_extended_err *e = (struct sock_extended_err *)CMSG_DATA(c);
            if (e->ee_origin != SO_EE_ORIGIN_ICMP && e->ee_origin != SO_EE_ORIGIN_ICMP6 && e->ee_origin != SO_EE_ORIGIN_LOCAL) continue;
            struct sockaddr *off = SO_EE_OFFENDER(e);
            h->has_response = 1; h->received++; h->rtt_us = (uint64_t)((now_s() - t0) * 1e6);
            if (off->sa_family == AF_INET) inet_ntop(AF_INET, &((struct sockaddr_in *)off)->sin_addr, h->host, sizeof h->host);
            else if (off->sa_family == AF_INET6) inet_ntop(AF_INET6, &((struct sockaddr_in6 *)off)->sin6_addr, h->host, sizeof h->host);
            if (e->ee_errno == ECONNREFUSED || e->ee_errno == EHOSTUNREACH || e->ee_errno == ENETUNREACH) *reached = 1;
            goto done;
        }
    }
done:
    close(fd); return 0;
}
static void *trace_worker(void *arg) {
    tracer *t = arg; const trace_config *c = &t->cfg; int first = c->first_ttl ? c->first_ttl : 1, max = c->max_ttl ? c->max_ttl : 64;
    for (uint32_t round = 1; round <= (c->max_rounds ? c->max_rounds : 10) && !t->stop; round++)
        for (size_t ti = 0; ti < c->target_count && !t->stop; ti++) {
            struct sockaddr_storage dst; socklen_t dl; int reached = 0;
            trace_round *r = calloc(1, sizeof *r); r->target = ti; r->round = round; r->hops = calloc(max + 1, sizeof *r->hops);
            if (parse_addr(c->targets[ti], 0, &dst, &dl) == 0)
                for (int ttl = first; ttl <= max && !reached && !t->stop; ttl++) {
                    trace_hop *h = &r->hops[r->hop_count++]; size_t k = ti * 256 + ttl;
                    h->ttl = (uint8_t)ttl; trace_probe(t, &dst, dl, ttl, h, &reached);
                    t->sent[k] += h->sent; t->recv[k] += h->received; h->sent = t->sent[k]; h->received = t->recv[k];
                }
            r->reached = (uint8_t)reached; q_push(&t->q, r);
        }
    t->running = 0; return NULL;
}
EXPORT tracer *trace_start(const trace_config *cfg) {
    tracer *t = calloc(1, sizeof *t); t->cfg = *cfg; pthread_mutex_init(&t->q.mu, NULL);
    t->sent = calloc(cfg->target_count * 256 + 1, sizeof *t->sent); t->recv = calloc(cfg->target_count * 256 + 1, sizeof *t->recv);
    t->running = 1;
    if (pthread_create(&t->th, NULL, trace_worker, t) != 0) t->running = 0;
    return t;
}
EXPORT trace_round *trace_get_result(tracer *t) { return t ? q_pop(&t->q) : NULL; }
EXPORT int trace_is_running(tracer *t) { return t && t->running; }
EXPORT void trace_free_result(trace_round *r) { if (r) { free(r->hops); free(r); } }
/* Stops the trace, waits for it and frees it with any unread rounds. */
EXPORT void trace_stop(tracer *t) {
    trace_round *r; if (!t) return;
    t->stop = 1; pthread_join(t->th, NULL);
    while ((r = q_pop(&t->q))) trace_free_result(r);
    pthread_mutex_destroy(&t->q.mu); free(t->sent); free(t->recv); free(t);
}
