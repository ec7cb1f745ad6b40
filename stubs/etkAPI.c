/* Stand-in for the token library etkAPI.dll (the second UKey licence dongle). There is no token:
   every call refuses. */
int etkInit(void) { return 0; }

int etkLogin(const char *userPIN, long len) { return 0; }

int etkReadData(unsigned char *data, int item) { return 0; }
