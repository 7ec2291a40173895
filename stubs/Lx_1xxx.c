/*
	Lx_1xxx.dll の代用品（スタブ）: ボードライブラリとボードの代わりをする共有ライブラリ。
	本物のライブラリもボードもここでは使えないので、ボードは環境変数 LX_BOARDS の
	テキストファイルから読む。1行1ボード、空白区切り:
		MACアドレス IPアドレス ファームバージョン 入力ビット(10進) CH1のmV CH2のmV ...
	# から行末まではコメント。
	gcc -shared -fPIC -o libLx_1xxx.so Lx_1xxx.c
*/
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_BOARDS	64
#define AD_CH		16
#define DA_CH		12

typedef struct {
	char mac[64], ip[64], firm[64];
	int di, do_data;
	double mv[AD_CH];
	int ad_range, ad_code, ad_interval, ad_ch_interval, ad_sampling;
	short da[DA_CH];
	int da_code;
} board_t;

static board_t boards[MAX_BOARDS];
static int n_boards;
static int is_open;

static void copy_text(char *buf, int size, const char *s)
{
	if (size <= 0) return;
	strncpy(buf, s, size - 1);
	buf[size - 1] = '\0';
}

/* IPアドレスでボードを探す。無ければ NULL */
static board_t *find_ip(const char *ip)
{
	int i;
	for (i = 0; i < n_boards; i++)
		if (strcmp(boards[i].ip, ip) == 0) return &boards[i];
	return NULL;
}

/* 開いていなければ -100、ボードが無ければ -101 */
#define BOARD(b, ip) board_t *b; if (!is_open) return -100; if ((b = find_ip(ip)) == NULL) return -101;

int Lx_Open(void)
{
	char line[1024];
	const char *path = getenv("LX_BOARDS");
	FILE *fp = path ? fopen(path, "r") : NULL;

	is_open = 0;
	if (fp == NULL) return -14;
	memset(boards, 0, sizeof(boards));
	n_boards = 0;
	while (n_boards < MAX_BOARDS && fgets(line, sizeof(line), fp)) {
		board_t *b = &boards[n_boards];
		char *tok, *hash = strchr(line, '#');
		int field = 0;
		if (hash) *hash = '\0';
		for (tok = strtok(line, " \t\r\n"); tok; tok = strtok(NULL, " \t\r\n"), field++) {
			if (field == 0) copy_text(b->mac, sizeof(b->mac), tok);
			else if (field == 1) copy_text(b->ip, sizeof(b->ip), tok);
			else if (field == 2) copy_text(b->firm, sizeof(b->firm), tok);
			else if (field == 3) b->di = atoi(tok);
			else if (field - 4 < AD_CH) b->mv[field - 4] = strtod(tok, NULL);
		}
		if (field == 0) continue;
		b->ad_interval = 1;
		b->ad_sampling = 1;
		n_boards++;
	}
	fclose(fp);
	is_open = 1;
	return 0;
}

int Lx_Close(void)
{
	if (!is_open) return -100;
	is_open = 0;
	return 0;
}

int Lx_Get_Dll_Version(char *buf, int size)
{
	copy_text(buf, size, "Lx_1xxx stub 1.0");
	return 0;
}

int Lx_Get_IPAddress(const char *mac, char *buf, int size)
{
	int i;
	if (!is_open) return -100;
	for (i = 0; i < n_boards; i++)
		if (strcmp(boards[i].mac, mac) == 0) {
			copy_text(buf, size, boards[i].ip);
			return 0;
		}
	return -1008;
}

int Lx_Get_Firm_Version(const char *ip, char *buf, int size)
{
	BOARD(b, ip)
	copy_text(buf, size, b->firm);
	return 0;
}

int Lx_IO_Set_Do(const char *ip, int data)
{
	BOARD(b, ip)
	b->do_data = data;
	return 0;
}

int Lx_IO_Get_Do(const char *ip)
{
	BOARD(b, ip)
	return b->do_data;
}

int Lx_IO_Get_Di(const char *ip)
{
	BOARD(b, ip)
	return b->di;
}

int Lx_1x21_Set_Do(const char *ip, int data)
{
	return Lx_IO_Set_Do(ip, data);
}

int Lx_1x21_Get_Do(const char *ip)
{
	return Lx_IO_Get_Do(ip);
}

int Lx_1x21_Get_Di(const char *ip, int ch)
{
	BOARD(b, ip)
	if (ch < 1 || ch > 8) return -1005;
	return (b->di >> (ch - 1)) & 1;
}

/* 1816 AD: レンジ 0..3 は x1, x2, x5, x10 (1カウント = 312.5uV / 倍率) */
static const int gain[4] = { 1, 2, 5, 10 };

static short ad_value(board_t *b, int ch)
{
	double x = b->mv[ch - 1] * 1000.0 * gain[b->ad_range] / 312.5;
	long c = x < 0 ? (long)(x - 0.5) : (long)(x + 0.5);
	if (c > 32767) c = 32767;
	if (c < -32768) c = -32768;
	if (b->ad_code == 1) c += 32768;
	return (short)(unsigned short)c;
}

int Lx_1816_AD_Set_Range(const char *ip, int range)
{
	BOARD(b, ip)
	if (range < 0 || range > 3) return -1005;
	b->ad_range = range;
	return 0;
}

int Lx_1816_AD_Set_OffsetBinary(const char *ip, int code)
{
	BOARD(b, ip)
	if (code < 0 || code > 1) return -1005;
	b->ad_code = code;
	return 0;
}

int Lx_1816_AD_Set_ScanInterval(const char *ip, int interval)
{
	BOARD(b, ip)
	if (interval < 1 || interval > 655350) return -1005;
	b->ad_interval = interval;
	return 0;
}

int Lx_1816_AD_Set_ChannelInterval(const char *ip, int interval)
{
	BOARD(b, ip)
	if (interval < 0 || interval > 655350) return -1005;
	b->ad_ch_interval = interval;
	return 0;
}

int Lx_1816_AD_Set_NumOfSampling(const char *ip, int num)
{
	BOARD(b, ip)
	if (num < 1 || num > 64000) return -1005;
	b->ad_sampling = num;
	return 0;
}

int Lx_1816_AD_Get(const char *ip, int ch, short *value)
{
	BOARD(b, ip)
	if (ch < 1 || ch > AD_CH) return -1005;
	*value = ad_value(b, ch);
	return 0;
}

int Lx_1816_AD_Get_MultiChannel(const char *ip, int n, short *value)
{
	int i;
	BOARD(b, ip)
	if (n < 1 || n > AD_CH) return -1005;
	for (i = 0; i < n; i++) value[i] = ad_value(b, i + 1);
	return 0;
}

/* 1412 DA: 12チャンネル */
int Lx_1412_DA_Set_OffsetBinary(const char *ip, int code)
{
	BOARD(b, ip)
	if (code < 0 || code > 1) return -1005;
	b->da_code = code;
	return 0;
}

int Lx_1412_DA_Set(const char *ip, int ch, short value)
{
	BOARD(b, ip)
	if (ch < 1 || ch > DA_CH) return -1005;
	b->da[ch - 1] = value;
	return 0;
}

int Lx_1412_DA_Get(const char *ip, int ch, short *value)
{
	BOARD(b, ip)
	if (ch < 1 || ch > DA_CH) return -1005;
	*value = b->da[ch - 1];
	return 0;
}

int Lx_1412_DA_Set_MultiChannel(const char *ip, int n, short *value)
{
	BOARD(b, ip)
	if (n < 1 || n > DA_CH) return -1005;
	memcpy(b->da, value, n * sizeof(short));
	return 0;
}

int Lx_1412_DA_Get_MultiChannel(const char *ip, int n, short *value)
{
	BOARD(b, ip)
	if (n < 1 || n > DA_CH) return -1005;
	memcpy(value, b->da, n * sizeof(short));
	return 0;
}
