// Native records that Module passes only by pointer; nothing here reads a member of them.

namespace Win32APIs
{
    internal struct _cpinfo
    {
    }

    internal struct _ITEMIDLIST
    {
    }

    internal struct _browseinfoA
    {
    }

    internal struct IMalloc
    {
    }
}
