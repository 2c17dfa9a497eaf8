/* Stand-in for Windows Advapi32.dll GetUserName (ANSI form): the login name of the user running the program. */
#include <pwd.h>
#include <string.h>
#include <unistd.h>

int GetUserName(char *buffer, unsigned int *size)
{
	struct passwd *pw = getpwuid(geteuid());
	unsigned int n = pw ? strlen(pw->pw_name) + 1 : 0;
	if (n == 0 || n > *size)
	{
		*size = n;
		return 0;
	}
	memcpy(buffer, pw->pw_name, n);
	*size = n;
	return 1;
}
