// Native records that Module passes only by pointer; nothing here reads a member of them.

internal struct HWND__ {
}

internal struct _GUID {
}
