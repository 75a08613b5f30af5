/* Stand-in for Windows' user32.dll under Mono, off Windows, where there is no Windows window
 * manager. It takes the two calls AboutDialog makes to drag its borderless window, in the
 * signatures of its DllImports, and moves nothing. src/DynamoServer.csproj builds it into
 * libuser32.so, beside the program. */

int ReleaseCapture(void)
{
	return 1;
}

int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
	return 0;
}
