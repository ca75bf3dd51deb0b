/*
 * Stand-in for Windows' wininet.dll, which Mono doesn't have. The build compiles it into
 * libwininet.so beside the program, where Mono finds it for a DllImport of "wininet.dll".
 * Only InternetGetConnectedState, the call FormMerge makes: connected when a network interface
 * other than loopback is up, read from the machine's real state.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *description, int reserved)
{
    struct ifaddrs *list, *entry;
    int connected = 0;

    (void)reserved;
    if (getifaddrs(&list) == 0) {
        for (entry = list; entry != NULL; entry = entry->ifa_next)
            if ((entry->ifa_flags & IFF_UP) && !(entry->ifa_flags & IFF_LOOPBACK))
                connected = 1;
        freeifaddrs(list);
    }
    if (description != NULL)
        *description = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
