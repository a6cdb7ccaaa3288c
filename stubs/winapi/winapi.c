/*
 * Stand-in for the Windows API (user32.dll and kernel32.dll) under Mono on Linux.
 *
 * The program's [DllImport("user32.dll")], [DllImport("USER32.DLL")] and [DllImport("kernel32.dll")]
 * declarations are mapped to this library (libwinapi.so) by the <dllmap> entries in the program's
 * App.config. It holds only the functions the program calls:
 *   kernel32: GetPrivateProfileString reads the INI file for real ('\' in the path counts as '/').
 *   user32:   the window functions answer as Windows does for a window that exists; each window's
 *             system menu is kept as a list of command IDs, so GetMenuItemCount, InsertMenu,
 *             DeleteMenu and RemoveMenu work on it.
 * Strings arrive as UTF-8 (Mono's marshalling of ANSI strings on Linux).
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define MF_BYPOSITION	0x400u
#define MAX_MENUS	16
#define MAX_ITEMS	32

/* The standard system menu: Restore, Move, Size, Minimize, Maximize, separator, Close. */
static const uint32_t s_DefaultItems[] = { 0xF120, 0xF010, 0xF000, 0xF020, 0xF030, 0, 0xF060 };

struct SysMenu {
	uintptr_t hWnd;
	int nUsed;
	int nCount;
	uint32_t ids[MAX_ITEMS];
};

static struct SysMenu s_Menus[MAX_MENUS];

/* Menu handles are small nonzero numbers: the program keeps them in 32 bits (Form1.cs). */
#define MENU_HANDLE(i)	((uint32_t)(0x1000 + (i)))

static struct SysMenu *FindMenu(uint32_t hMenu)
{
	uint32_t i = hMenu - 0x1000;
	return (i < MAX_MENUS && s_Menus[i].nUsed) ? &s_Menus[i] : NULL;
}

static void ResetMenu(struct SysMenu *m)
{
	m->nCount = sizeof(s_DefaultItems) / sizeof(s_DefaultItems[0]);
	memcpy(m->ids, s_DefaultItems, sizeof(s_DefaultItems));
}

/* Position of an item given by command ID or by position, -1 when there is none. */
static int FindItem(struct SysMenu *m, uint32_t uPosition, uint32_t uFlags)
{
	int i;
	if (uFlags & MF_BYPOSITION)
		return uPosition < (uint32_t)m->nCount ? (int)uPosition : -1;
	for (i = 0; i < m->nCount; i++)
		if (m->ids[i] == uPosition)
			return i;
	return -1;
}

int PostMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam)
{
	return 1;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
	/* The previous state: the window was visible. */
	return 1;
}

int SetForegroundWindow(void *hWnd)
{
	return 1;
}

int IsIconic(void *hWnd)
{
	return 0;
}

/* bRevert nonzero puts the default menu back and returns NULL, as Windows does. */
uintptr_t GetSystemMenu(uintptr_t hWnd, int bRevert)
{
	int i, nFree = -1;
	for (i = 0; i < MAX_MENUS; i++) {
		if (s_Menus[i].nUsed && s_Menus[i].hWnd == hWnd)
			break;
		if (!s_Menus[i].nUsed && nFree < 0)
			nFree = i;
	}
	if (i == MAX_MENUS) {
		if (nFree < 0)
			return 0;
		i = nFree;
		s_Menus[i].nUsed = 1;
		s_Menus[i].hWnd = hWnd;
		ResetMenu(&s_Menus[i]);
	}
	if (bRevert) {
		ResetMenu(&s_Menus[i]);
		return 0;
	}
	return MENU_HANDLE(i);
}

int GetMenuItemCount(uint32_t hMenu)
{
	struct SysMenu *m = FindMenu(hMenu);
	return m ? m->nCount : -1;
}

int InsertMenu(uint32_t hMenu, uint32_t uPosition, uint32_t uFlags, uint32_t uIDNewItem, const char *lpNewItem)
{
	struct SysMenu *m = FindMenu(hMenu);
	int nPos;
	if (!m || m->nCount == MAX_ITEMS)
		return 0;
	nPos = FindItem(m, uPosition, uFlags);
	if (nPos < 0)
		nPos = m->nCount;	/* an unknown position appends */
	memmove(&m->ids[nPos + 1], &m->ids[nPos], (m->nCount - nPos) * sizeof(m->ids[0]));
	m->ids[nPos] = uIDNewItem;
	m->nCount++;
	return 1;
}

int RemoveMenu(uint32_t hMenu, uint32_t uPosition, uint32_t uFlags)
{
	struct SysMenu *m = FindMenu(hMenu);
	int nPos = m ? FindItem(m, uPosition, uFlags) : -1;
	if (nPos < 0)
		return 0;
	m->nCount--;
	memmove(&m->ids[nPos], &m->ids[nPos + 1], (m->nCount - nPos) * sizeof(m->ids[0]));
	return 1;
}

/* The system menu has no submenus, so deleting an item is removing it. */
int DeleteMenu(uint32_t hMenu, uint32_t uPosition, uint32_t uFlags)
{
	return RemoveMenu(hMenu, uPosition, uFlags);
}

/* Cuts leading and trailing blanks off s in place and returns its new start. */
static char *Trim(char *s)
{
	char *e;
	while (*s == ' ' || *s == '\t')
		s++;
	e = s + strlen(s);
	while (e > s && isspace((unsigned char)e[-1]))
		e--;
	*e = '\0';
	return s;
}

static int SameName(const char *a, const char *b)
{
	while (*a && tolower((unsigned char)*a) == tolower((unsigned char)*b))
		a++, b++;
	return *a == '\0' && *b == '\0';
}

/*
 * Copies the value of lpKeyName in section [lpAppName] of lpFileName (names compared without case,
 * blanks and one pair of enclosing quotes removed) or else lpDefault into lpReturnedString, cut to
 * nSize - 1 characters. Returns the number of characters copied, without the terminating zero.
 */
uint32_t GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
	char *lpReturnedString, uint32_t nSize, const char *lpFileName)
{
	char path[4096], line[4096], value[4096];
	char *p, *s, *eq;
	size_t n;
	int bInSection = 0;
	FILE *fp;

	if (nSize == 0)
		return 0;
	snprintf(value, sizeof(value), "%s", lpDefault ? lpDefault : "");
	Trim(value);

	snprintf(path, sizeof(path), "%s", lpFileName ? lpFileName : "");
	for (p = path; *p; p++)
		if (*p == '\\')
			*p = '/';

	fp = (lpAppName && lpKeyName) ? fopen(path, "r") : NULL;
	if (fp) {
		while (fgets(line, sizeof(line), fp)) {
			s = Trim(line);
			if (*s == '[') {
				p = strchr(s, ']');
				if (p)
					*p = '\0';
				bInSection = SameName(Trim(s + 1), lpAppName);
			} else if (bInSection && *s != ';' && (eq = strchr(s, '=')) != NULL) {
				*eq = '\0';
				if (SameName(Trim(s), lpKeyName)) {
					p = Trim(eq + 1);
					n = strlen(p);
					if (n >= 2 && (p[0] == '"' || p[0] == '\'') && p[n - 1] == p[0]) {
						p[n - 1] = '\0';
						p++;
					}
					snprintf(value, sizeof(value), "%s", p);
					break;
				}
			}
		}
		fclose(fp);
	}

	n = strlen(value);
	if (n > nSize - 1)
		n = nSize - 1;
	memcpy(lpReturnedString, value, n);
	lpReturnedString[n] = '\0';
	return (uint32_t)n;
}
