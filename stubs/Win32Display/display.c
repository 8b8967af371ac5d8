/* Stand-in for the Windows display API (user32 GetDC and ReleaseDC, gdi32 GetDeviceCaps) under Mono: there is no
   monitor to ask, so every device context reports the default 96 dots per inch. */
void *GetDC(void *window) { return 0; }

int ReleaseDC(void *window, void *deviceContext) { return 1; }

int GetDeviceCaps(void *deviceContext, int index) { return 96; }
