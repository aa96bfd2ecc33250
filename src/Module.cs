using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

////////////////////////////////
///// アセム関数定義(インポート)/
////////////////////////////////
internal unsafe partial class Module
{
	// DWORD __stdcall GetCurrentDirectoryA(DWORD nBufferLength, LPSTR lpBuffer);
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetCurrentDirectoryA(uint nBufferLength, sbyte* lpBuffer);

	// void operator delete(void* memblock)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void delete(void* memblock);

	// void* operator new(size_t size)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* @new(uint size);

	// BOOL __stdcall SetCurrentDirectoryA(LPCSTR lpPathName)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int SetCurrentDirectoryA(sbyte* lpPathName);

	// D3DXMATRIX* __stdcall D3DXMatrixPerspectiveFovLH(D3DXMATRIX* pout, FLOAT fovy, FLOAT aspect, FLOAT zn, FLOAT zf)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixPerspectiveFovLH(D3DXMATRIX* pout, float fovy, float aspect, float zn, float zf);

	// DWORD __stdcall timeGetTime()
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint timeGetTime();

	// void __stdcall Sleep(DWORD dwMilliseconds)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint dwMilliseconds);

	// BOOL __stdcall GetKeyboardState(PBYTE lpKeyState)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int GetKeyboardState(byte* lpKeyState);

	// void __stdcall PostQuitMessage(int nExitCode)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void PostQuitMessage(int nExitCode);

	// int __stdcall MessageBoxA(HWND hWnd, LPCSTR lpText, LPCSTR lpCaption, DWORD uType)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int MessageBoxA(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType);

	// CGame* jt(CGame* pCGame, int value)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern CGame* jt(CGame* pCGame, int value);

	// D3DXVECTOR3 * D3DXVec3Normalize(D3DXVECTOR3 *pOut, D3DXVECTOR3 *pV)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXVECTOR3* D3DXVec3Normalize(D3DXVECTOR3* pOut, D3DXVECTOR3* pV);

	// void * __cdecl memset(void *dest, int c, uint count)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* memset(void* dest, int c, uint count);

	// MMRESULT __stdcall timeEndPeriod(UINT uPeriod)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint timeEndPeriod(uint uPeriod);

	// LRESULT __stdcall DispatchMessageA(MSG *lpMsg)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DispatchMessageA(tagMSG* lpMsg);

	// BOOL __stdcall TranslateMessage(MSG *lpMsg)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int TranslateMessage(tagMSG* lpMsg);

	// BOOL __stdcall GetMessageA(MSG *lpMsg, HWND hWnd, UINT wMsgFilterMin, UINT wMsgFilterMax)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int GetMessageA(tagMSG* lpMsg, HWND__* hWnd, uint wMsgFilterMin, uint wMsgFilterMax);

	// BOOL __stdcall PeekMessageA(MSG *lpMsg, HWND hWnd, UINT wMsgFilterMin, UINT wMsgFilterMax, UINT wRemoveMsg)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int PeekMessageA(tagMSG* lpMsg, HWND__* hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg);

	// MMRESULT __stdcall timeBeginPeriod(UINT uPeriod)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint timeBeginPeriod(uint uPeriod);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void pk();

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void pl();

	// BOOL __stdcall SetWindowPos(HWND hWnd, HWND hWndInsertAfter, int X, int Y, int cx, int cy, UINT uFlags)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int SetWindowPos(HWND__* hWnd, HWND__* hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

	// BOOL __stdcall AdjustWindowRect(LPRECT lpRect, DWORD dwStyle, BOOL bMenu)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int AdjustWindowRect(tagRECT* lpRect, uint dwStyle, int bMenu);

	// HWND __stdcall CreateWindowExA(DWORD dwExStyle, LPCSTR lpClassName, LPCSTR lpWindowName, DWORD dwStyle, int x, int y, int nWidth, int nHeight, HWND hWndParent, HMENU hMenu, HINSTANCE hInstance, LPVOID lpParam)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HWND__* CreateWindowExA(uint dwExStyle, sbyte* lpClassName, sbyte* lpWindowName, uint dwStyle, int x, int y, int nWidth, int nHeight, HWND__* hWndParent, HMENU__* hMenu, HINSTANCE__* hInstance, void* lpParam);

	// ATOM __stdcall RegisterClassA(WNDCLASSA *lpWndClass)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern ushort RegisterClassA(tagWNDCLASSA* lpWndClass);

	// HGDIOBJ __stdcall GetStockObject(int i)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* GetStockObject(int i);

	// HCURSOR __stdcall LoadCursorA(HINSTANCE hInstance, LPCSTR lpCursorName)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HICON__* LoadCursorA(HINSTANCE__* hInstance, sbyte* lpCursorName);

	// HICON __stdcall LoadIconA(HINSTANCE hInstance, LPCSTR lpIconName)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HICON__* LoadIconA(HINSTANCE__* hInstance, sbyte* lpIconName);

	// LRESULT __stdcall DefWindowProcA(HWND hWnd, UINT uMsg, WPARAM wParam, LPARAM lParam)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DefWindowProcA(HWND__* hWnd, uint uMsg, uint wParam, int lParam);

	// IDirect3D9 * __stdcall Direct3DCreate9(UINT SDKVersion)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern IDirect3D9* Direct3DCreate9(uint SDKVersion);

	// HRESULT __stdcall D3DXComputeBoundingSphere(D3DXVECTOR3 *pFirstPosition, DWORD NumVertices, DWORD dwStride, D3DXVECTOR3 *pCenter, FLOAT *pRadius)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXComputeBoundingSphere(D3DXVECTOR3* pFirstPosition, uint NumVertices, uint dwStride, D3DXVECTOR3* pCenter, float* pRadius);

	// HRESULT __stdcall D3DXComputeBoundingBox(D3DXVECTOR3 *pFirstPosition, DWORD NumVertices, DWORD dwStride, D3DXVECTOR3 *pMin, D3DXVECTOR3 *pMax)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXComputeBoundingBox(D3DXVECTOR3* pFirstPosition, uint NumVertices, uint dwStride, D3DXVECTOR3* pMin, D3DXVECTOR3* pMax);

	// D3DXVECTOR3* __stdcall D3DXVec3TransformCoord(D3DXVECTOR3 *pOut, D3DXVECTOR3 *pV, D3DXMATRIX *pM)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXVECTOR3* D3DXVec3TransformCoord(D3DXVECTOR3* pOut, D3DXVECTOR3* pV, D3DXMATRIX* pM);

	// HRESULT __stdcall D3DXCreateTextureFromFileA(IDirect3DDevice9 *pDevice, LPCSTR pSrcFile, IDirect3DTexture9 **ppTexture)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateTextureFromFileA(IDirect3DDevice9* pDevice, sbyte* pSrcFile, IDirect3DTexture9** ppTexture);

	// HRESULT __stdcall D3DXLoadMeshFromXA(LPCSTR pFilename, DWORD Options, IDirect3DDevice9 *pDevice, ID3DXBuffer **ppAdjacency, ID3DXBuffer **ppMaterials, ID3DXBuffer **ppEffectInstances, DWORD *pNumMaterials, ID3DXMesh **ppMesh)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXLoadMeshFromXA(sbyte* pFilename, uint Options, IDirect3DDevice9* pDevice, ID3DXBuffer** ppAdjacency, ID3DXBuffer** ppMaterials, ID3DXBuffer** ppEffectInstances, uint* pNumMaterials, ID3DXMesh** ppMesh);

	// HRESULT __stdcall D3DXGeneratePMesh(ID3DXMesh *pMesh, DWORD *pAdjacency, D3DXATTRIBUTEWEIGHTS *pVertexAttributeWeights, FLOAT *pVertexWeights, DWORD MinValue, DWORD Options, ID3DXPMesh **ppPMesh)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXGeneratePMesh(ID3DXMesh* pMesh, uint* pAdjacency, _D3DXATTRIBUTEWEIGHTS* pVertexAttributeWeights, float* pVertexWeights, uint MinValue, uint Options, ID3DXPMesh** ppPMesh);

	// HRESULT __stdcall D3DXIntersectTri(D3DXVECTOR3 *p0, D3DXVECTOR3 *p1, D3DXVECTOR3 *p2, D3DXVECTOR3 *pRayPos, D3DXVECTOR3 *pRayDir, FLOAT *pU, FLOAT *pV, FLOAT *pDist)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXIntersectTri(D3DXVECTOR3* p0, D3DXVECTOR3* p1, D3DXVECTOR3* p2, D3DXVECTOR3* pRayPos, D3DXVECTOR3* pRayDir, float* pU, float* pV, float* pDist);

	// int __thiscall ho(CXFile *pCXFile, D3DXVECTOR3 *pvPos, D3DXVECTOR3 *pvVec, FLOAT *pDist, DWORD *pdwIndex, D3DXMATRIX *mWorld)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ho(CXFile* pCXFile, D3DXVECTOR3* pvPos, D3DXVECTOR3* pvVec, float* pDist, uint* pdwIndex, D3DXMATRIX* mWorld);

	// HRESULT __stdcall D3DXCreateFontA(IDirect3DDevice9 *pDevice, INT Height, UINT Width, UINT Weight, UINT MipLevels, BOOL Italic, DWORD CharSet, DWORD OutputPrecision, DWORD Quality, DWORD PitchAndFamily, LPCSTR pFaceName, ID3DXFont **ppFont)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateFontA(IDirect3DDevice9* pDevice, int Height, uint Width, uint Weight, uint MipLevels, int Italic, uint CharSet, uint OutputPrecision, uint Quality, uint PitchAndFamily, sbyte* pFaceName, ID3DXFont** ppFont);

	// char * __cdecl strcat(char *strDestination, const char *strSource)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern sbyte* strcat(sbyte* strDestination, sbyte* strSource);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationAxis(D3DXMATRIX* pout, D3DXVECTOR3* pv, FLOAT angle)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationAxis(D3DXMATRIX* pout, D3DXVECTOR3* pv, float angle);

	// double __cdecl acos(double _X)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double acos(double _X);

	// D3DXMATRIX* __stdcall D3DXMatrixMultiply(D3DXMATRIX* pout, D3DXMATRIX* pm1, D3DXMATRIX* pm2)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixMultiply(D3DXMATRIX* pout, D3DXMATRIX* pm1, D3DXMATRIX* pm2);

	// void * __cdecl memcpy(void *dest, const void *_Src, uint count)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* memcpy(void* dest, void* Src, uint count);

	// double __cdecl sqrt(double _X)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sqrt(double _X);

	// CChara* pm(CChara* pCChara)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern CChara* pm(CChara* pCChara);

	// D3DXMATRIX* __stdcall D3DXMatrixScaling(D3DXMATRIX* pout, FLOAT sx, FLOAT sy, FLOAT sz)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixScaling(D3DXMATRIX* pout, float sx, float sy, float sz);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationYawPitchRoll(D3DXMATRIX* pout, FLOAT pitch, FLOAT yaw, FLOAT roll)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationYawPitchRoll(D3DXMATRIX* pout, float pitch, float yaw, float roll);

	// D3DXMATRIX* __stdcall D3DXMatrixTranslation(D3DXMATRIX* pout, FLOAT x, FLOAT y, FLOAT z)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixTranslation(D3DXMATRIX* pout, float x, float y, float z);

	// void __cdecl srand(uint seed)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void srand(uint seed);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationZ(D3DXMATRIX* pout, FLOAT angle)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationZ(D3DXMATRIX* pout, float angle);

	// void pn(CChara* pCChara)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void pn(CChara* pCChara);

	// D3DXMATRIX * D3DXMatrixLookAtLH(D3DXMATRIX *pout, D3DXVECTOR3 *peye, D3DXVECTOR3 *pat, D3DXVECTOR3 *pup)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixLookAtLH(D3DXMATRIX* pout, D3DXVECTOR3* peye, D3DXVECTOR3* pat, D3DXVECTOR3* pup);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationY(D3DXMATRIX* pout, FLOAT angle)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationY(D3DXMATRIX* pout, float angle);

	// int __stdcall SetRect(LPRECT lprc, int xLeft, int yTop, int xRight, int yBottom)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int SetRect(tagRECT* lprc, int xLeft, int yTop, int xRight, int yBottom);

	// HRESULT __stdcall D3DXCreateTextureFromFileExA(IDirect3DDevice9 *pDevice, LPCSTR pSrcFile, UINT Width, UINT Height, UINT MipLevels, DWORD Usage, D3DFORMAT Format, D3DPOOL Pool, DWORD Filter, DWORD MipFilter, D3DCOLOR ColorKey, D3DXIMAGE_INFO *pSrcInfo, PALETTEENTRY *pPalette, IDirect3DTexture9 **ppTexture)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateTextureFromFileExA(IDirect3DDevice9* pDevice, sbyte* pSrcFile, uint Width, uint Height, uint MipLevels, uint Usage, int Format, int Pool, uint Filter, uint MipFilter, uint ColorKey, _D3DXIMAGE_INFO* pSrcInfo, tagPALETTEENTRY* pPalette, IDirect3DTexture9** ppTexture);

	// HRESULT __stdcall D3DXCreateTexture(IDirect3DDevice9 *pDevice, UINT Width, UINT Height, UINT MipLevels, DWORD Usage, D3DFORMAT Format, D3DPOOL Pool, IDirect3DTexture9 **ppTexture)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateTexture(IDirect3DDevice9* pDevice, uint Width, uint Height, uint MipLevels, uint Usage, int Format, int Pool, IDirect3DTexture9** ppTexture);

	// double __cdecl sin(double _X)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sin(double _X);

	// char * __cdecl strcpy(char *strDestination, const char *strSource)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern sbyte* strcpy(sbyte* strDestination, sbyte* strSource);

	// int __stdcall lstrlenA(LPCSTR lpString)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int lstrlenA(sbyte* lpString);

	// D3DXFRAME* __stdcall D3DXFrameFind(LPD3DXFRAME pFrameRoot, LPCSTR Name)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern _D3DXFRAME* D3DXFrameFind(_D3DXFRAME* pFrameRoot, sbyte* Name);

	// HRESULT __stdcall D3DXLoadMeshHierarchyFromXA(LPCSTR Filename, DWORD MeshOptions, IDirect3DDevice9* pD3DDevice, LPD3DXALLOCATEHIERARCHY pAlloc, LPD3DXLOADUSERDATA pUserDataLoader, LPD3DXFRAME* ppFrameHierarchy, LPD3DXANIMATIONCONTROLLER* ppAnimController)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXLoadMeshHierarchyFromXA(sbyte* Filename, uint MeshOptions, IDirect3DDevice9* pD3DDevice, ID3DXAllocateHierarchy* pAlloc, ID3DXLoadUserData* pUserDataLoader, _D3DXFRAME** ppFrameHierarchy, ID3DXAnimationController** ppAnimController);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationX(D3DXMATRIX* pout, FLOAT angle)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationX(D3DXMATRIX* pout, float angle);

	// UINT __stdcall D3DXGetFVFVertexSize(DWORD fvf)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint D3DXGetFVFVertexSize(uint fvf);

	// double __cdecl tan(double _X)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double tan(double _X);

	// HRESULT __stdcall D3DXCreateSprite(IDirect3DDevice9 *pDevice, ID3DXSprite **ppSprite)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateSprite(IDirect3DDevice9* pDevice, ID3DXSprite** ppSprite);

	// D3DXMATRIX* __stdcall D3DXMatrixInverse(D3DXMATRIX* pout, FLOAT* pdeterminant, D3DXMATRIX* pm)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixInverse(D3DXMATRIX* pout, float* pdeterminant, D3DXMATRIX* pm);

	// FILE * __cdecl fopen(const char *filename, const char *mode)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern _iobuf* fopen(sbyte* filename, sbyte* mode);

	// int __cdecl fclose(FILE *stream)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int fclose(_iobuf* stream);

	// HRESULT __stdcall DirectSoundCreate8(LPCGUID pcGuidDevice, LPDIRECTSOUND8 *ppDS8, LPUNKNOWN pUnkOuter)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DirectSoundCreate8(_GUID* pcGuidDevice, IDirectSound8** ppDS8, IUnknown* pUnkOuter);

	// MMRESULT __stdcall mmioAscend(HMMIO hmmio, LPMMCKINFO pmmcki, UINT fuAscend)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioAscend(HMMIO__* hmmio, _MMCKINFO* pmmcki, uint fuAscend);

	// LONG __stdcall mmioRead(HMMIO hmmio, HPSTR pch, LONG cch)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int mmioRead(HMMIO__* hmmio, sbyte* pch, int cch);

	// MMRESULT __stdcall mmioDescend(HMMIO hmmio, LPMMCKINFO pmmcki, const MMCKINFO* pmmckiParent, UINT fuDescend)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioDescend(HMMIO__* hmmio, _MMCKINFO* pmmcki, _MMCKINFO* pmmckiParent, uint fuDescend);

	// MMRESULT __stdcall mmioClose(HMMIO hmmio, UINT fuClose)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioClose(HMMIO__* hmmio, uint fuClose);

	// HMMIO __stdcall mmioOpenA(LPSTR pszFileName, LPMMIOINFO pmmioinfo, DWORD fdwOpen)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HMMIO__* mmioOpenA(sbyte* pszFileName, _MMIOINFO* pmmioinfo, uint fdwOpen);

	// LONG __stdcall mmioSeek(HMMIO hmmio, LONG lOffset, int iOrigin)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int mmioSeek(HMMIO__* hmmio, int lOffset, int iOrigin);

	// MMRESULT __stdcall mmioSetInfo(HMMIO hmmio, LPMMIOINFO pmmioinfo, UINT fuInfo)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioSetInfo(HMMIO__* hmmio, _MMIOINFO* pmmioinfo, uint fuInfo);

	// MMRESULT __stdcall mmioAdvance(HMMIO hmmio, LPMMIOINFO pmmioinfo, UINT fuAdvance)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioAdvance(HMMIO__* hmmio, _MMIOINFO* pmmioinfo, uint fuAdvance);

	// MMRESULT __stdcall mmioGetInfo(HMMIO hmmio, LPMMIOINFO pmmioinfo, UINT fuInfo)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioGetInfo(HMMIO__* hmmio, _MMIOINFO* pmmioinfo, uint fuInfo);

	// DWORD __cdecl WinMainCRTStartup()
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint _WinMainCRTStartup();

}
////////////////////////////////
///// アセム関数定義           /
////////////////////////////////
internal unsafe partial class Module
{
	// D3DXMATRIX::D3DXMATRIX (D3DXMATRIX* this)
	public static D3DXMATRIX* fh(D3DXMATRIX* @this) {
		return @this;
	}

	// D3DXFLOAT16::D3DXFLOAT16 (D3DXFLOAT16* this, D3DXFLOAT16* source)
	public static D3DXFLOAT16* fi(D3DXFLOAT16* @this, D3DXFLOAT16* source)
	{
		(*(ushort*) (((byte *)@this))) = (*(ushort*) (((byte *)source)));
		return @this;
	}

	// D3DXVECTOR3::D3DXVECTOR3 (D3DXVECTOR3* this, float x, float y, float z)
	public static D3DXVECTOR3* fj(D3DXVECTOR3* @this, float x, float y, float z)
	{
		(*(float*) (((byte *)@this))) = x;
		(*(float*) (((byte *)@this + 0x4L))) = y;
		(*(float*) (((byte *)@this + 0x8L))) = z;
		return @this;
	}

	// CFPS::CFPS(this)
	public static CFPS* fk(CFPS* @this) {
		CFPS* pCFPS = @this;
		(*(int*) (((byte *)pCFPS))) = 0x0;
		(*(int*) (((byte *)pCFPS + 0x4L))) = 0x0;
		return @this;
	}

	// void CFPS::~CFPS()
	public static void fl(CFPS* @this) {
	}

	// bool CFPS::Update(uint GetTime)
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool fm(CFPS* @this, uint GetTime) {
		// The difference is taken in int and compared as uint, so a wrap of the millisecond
		// counter still gives the small positive elapsed value; a clock step backwards reads as a
		// huge value and counts as elapsed.
		int elapsed = ((int)(GetTime) - (*(int*) @this));
		int result;
		// Frames closer than 16 ms apart are rejected; the stored time only advances when a frame
		// is accepted, so the next check still measures from the last accepted frame.
		if ((uint)elapsed < 0x10) {
			result = 0;
		} else {
			(*(int*) @this) = (int)(GetTime);
			result = 1;
		}
		return result != 0;
	}

	// bool CFPS::Update2(uint GetTime)
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool fn(CFPS* @this, uint GetTime) {
		// Uses its own timestamp at offset 4, separate from the one Update and Wait share at
		// offset 0.
		int elapsed = ((int)(GetTime) - (*(int*) (((byte *)@this + 0x4L))));
		int result;
		// Unlike Update, the stored time is refreshed on both branches, so this reports whether
		// the gap since the previous call was at most 17 ms rather than gating frames.
		if ((uint)elapsed > 0x11) {
			(*(int*) (((byte *)@this + 0x4L))) = (int)(GetTime);
			result = 0;
		} else {
			(*(int*) (((byte *)@this + 0x4L))) = (int)(GetTime);
			result = 1;
		}
		return result != 0;
	}

	// void CFPS::Wait(uint EndTime)
	public static void fo(CFPS* @this, uint EndTime) {
		// Must be measured against the same timestamp Update stores, so Wait only sleeps correctly
		// after Update accepted the frame.
		int elapsed = ((int)(EndTime) - (*(int*) @this));
		if ((uint)elapsed < 0x10) {
			// Sleeps the remainder of a 16 ms frame; for example 10 ms spent gives Sleep(6). When
			// 16 ms or more have passed there is no sleep.
			Sleep((uint)(16 - elapsed));
		}
	}

	// CSprite::CSprite()
	public static CSprite* fp(CSprite* @this) {
		CSprite* pCSprite = @this;
		(*(int*) pCSprite) = 0x0;
		return @this;
	}

	// void CSprite::~CSprite()
	public static void fq(CSprite* @this) {
		mt(@this);
	}

	// void CTitle::InitObject()
	public static void ft(CTitle* @this) {
		(*(int*) @this) = -1;
	}

	// int CGame::GetHwnd()
	public static int fu(CGame* @this) {
		int hwnd = (*(int*) (((byte *)@this + 0x44L)));
		return hwnd;
	}

	// void CGameMain::UpdateDirectory()
	public static void fw(CGameMain* @this) {
		CGameMain* pCGameMain = @this;
		SetCurrentDirectoryA((sbyte*) (((byte *)pCGameMain + 8)));
	}

	// HWND__* CGameMain::GetHwnd()
	public static HWND__* fx(CGameMain* @this) {
		HWND__* hwnd = (HWND__*)(*(int*) (((byte *)@this + 0x108L)));
		return hwnd;
	}

	// void* CTitle::Destructor(uint flags)
	public static void* gb(CTitle* @this, uint flags)
	{
		fs(@this);
		if ((flags & 0x1u) != 0u) {
			delete(@this);
		}
		return @this;
	}

	// void* CGame::Destructor(uint flags)
	public static void* gc(CGame* @this, uint flags)
	{
		ju(@this);
		if ((flags & 0x1u) != 0u) {
			delete(@this);
		}
		return @this;
	}

	// void* CStageSelect::Destructor(uint flags)
	public static void* gd(CStageSelect* @this, uint flags)
	{
		nj(@this);
		if ((flags & 0x1u) != 0u) {
			delete(@this);
		}
		return @this;
	}

	// void CGameMain::ObjectARG()
	public static void gg(CGameMain* @this)
	{
		// Fills the 256-byte key table at offset 0x234 before any scene runs, so every scene in
		// this frame reads the same key snapshot.
		GetKeyboardState((byte*) (((byte *)@this + 0x234L)));
		// Each scene pointer is checked for zero, so scenes that are not created are skipped; more
		// than one can run in the same frame if several are set.
		if ((*(int*) (((byte *)@this + 0x33CL))) != 0) {
			ka((*(int*) (((byte *)@this + 0x33CL))));
		}
		if ((*(int*) (((byte *)@this + 0x334L))) != 0) {
			ix((*(int*) (((byte *)@this + 0x334L))));
		}
		if ((*(int*) (((byte *)@this + 0x338L))) != 0) {
			np((*(int*) (((byte *)@this + 0x338L))));
		}
		// The object itself is passed as the CFPS, so the frame-timing fields live at the start of
		// CGameMain.
		fn((CFPS*)@this, timeGetTime());
	}

	// CDirectGraphics::CDirectGraphics(this)
	public static CDirectGraphics* gj(CDirectGraphics* @this) {
		CDirectGraphics* pCDirectGraphics = @this;
		(*(int*) pCDirectGraphics) = 0x0;
		(*(int*) (((byte *)pCDirectGraphics + 0x4L))) = 0x0;
		(*(int*) (((byte *)pCDirectGraphics + 0x8L))) = 0x0;
		(*(int*) (((byte *)pCDirectGraphics + 0xcL))) = 0x0;
		(*(int*) (((byte *)pCDirectGraphics + 0x10L))) = 0x0;
		return @this;
	}

	// void CStageSelect::InitAll()
	public static void gn(CStageSelect* @this) {
		(*(int*) (((byte *)@this + 0x4L))) = 0x0;
	}

	// CWindow::CWindow(this)
	public static CWindow* go(CWindow* @this) {
		CWindow* pCWindow = @this;
		(*(int*) pCWindow) = 0x0;
		(*(int*) (((byte *)pCWindow + 0x2cL))) = 0x0;
		return @this;
	}

	// void CWindow::~CWindow()
	public static void gp(CWindow* @this) {
	}

	// D3DXVECTOR2::D3DXVECTOR2 (D3DXVECTOR2* this)
	public static D3DXVECTOR2* gy(D3DXVECTOR2* @this) {
		return @this;
	}

	// D3DXVECTOR3::D3DXVECTOR3 (D3DXVECTOR3* this)
	public static D3DXVECTOR3* fj(D3DXVECTOR3* @this) {
		return @this;
	}

	// _D3DXMATRIXA16::_D3DXMATRIXA16(_D3DXMATRIXA16 *this)
	public static _D3DXMATRIXA16* gz(_D3DXMATRIXA16* @this)
	{
		fh((D3DXMATRIX*)@this);
		return @this;
	}

	// Subtracts pV from this and writes the difference to pOut
	public static D3DXVECTOR3* ha(D3DXVECTOR3* @this, D3DXVECTOR3* pOut, D3DXVECTOR3* pV)
	{
		fj(pOut, ((*(float*) @this) - (*(float*) pV)), (((*(float*) ((byte*)@this + 0x4L))) - ((*(float*) ((byte*)pV + 0x4L)))), (((*(float*) ((byte*)@this + 0x8L))) - ((*(float*) ((byte*)pV + 0x8L)))));
		return pOut;
	}

	// void CXFile::v2()
	public static void hc(CXFile* @this) {
		hj(@this);
	}

	// VERTEX_PNT::VERTEX_PNT(VERTEX_PNT *this)
	public static VERTEX_PNT* hf(VERTEX_PNT* @this) {
		VERTEX_PNT* pVERTEX_PNT = @this;
		fj((D3DXVECTOR3*)pVERTEX_PNT);
		fj((D3DXVECTOR3*)((byte*)pVERTEX_PNT + 0xcL));
		gy((D3DXVECTOR2*)((byte*)pVERTEX_PNT + 0x18L));
		return @this;
	}

	// void CXFile::AddFrame(_D3DXMATRIXA16* mRot)
	public static void hh(CXFile* @this, _D3DXMATRIXA16* mRot)
	{
		for (uint i = 0x0; i < (uint)(*(int*) (((byte *)@this + 0x4cL))); i = i + 0x1) {
			// Each entry is 108 bytes; four position vectors sit at 0x00, 0x20, 0x40 and 0x60
			// inside it and are transformed in place, so calling this twice applies the matrix
			// twice.
			byte* vertex = (byte*)((*(int*) (((byte *)@this + 0x50L))) + (int)(i * 108u));
			D3DXVec3TransformCoord((D3DXVECTOR3*)(vertex), (D3DXVECTOR3*) (vertex), (D3DXMATRIX*)mRot);
			D3DXVec3TransformCoord((D3DXVECTOR3*)(vertex + 0x20L), (D3DXVECTOR3*) (vertex + 0x20L), (D3DXMATRIX*)mRot);
			D3DXVec3TransformCoord((D3DXVECTOR3*)(vertex + 0x40L), (D3DXVECTOR3*) (vertex + 0x40L), (D3DXMATRIX*)mRot);
			D3DXVec3TransformCoord((D3DXVECTOR3*)(vertex + 0x60L), (D3DXVECTOR3*) (vertex + 0x60L), (D3DXMATRIX*)mRot);
		}
	}

	// void CFont::v2()
	public static void hq(CFont* @this) {
		hs(@this);
	}

	// void CFont::AddStr(sbyte *setstr)
	public static void hu(CFont* @this, sbyte* setstr)
	{
		// Appends to the buffer at offset 4 with no length limit; callers must keep the total
		// string within that buffer.
		strcat((sbyte*)(((byte *)@this + 0x4L)), setstr);
	}

	// float acosf (float _X)
	public static float acosf( float _X)
	{
		float result;
		result = (float)(acos( ((double)(_X))));
		return result;
	}

	// float sqrtf (float _X)
	public static float sqrtf( float _X)
	{
		float result;
		result = (float)(sqrt( ((double)(_X))));
		return result;
	}

	// float acos (float _X)
	public static float acos( float _X)
	{
		float result;
		result = acosf(_X);
		return result;
	}

	// _D3DXMATRIXA16::_D3DXMATRIXA16 (_D3DXMATRIXA16* this, D3DXMATRIX* source)
	public static _D3DXMATRIXA16* ia(_D3DXMATRIXA16* @this, D3DXMATRIX* source)
	{
		memcpy(@this, source, ((uint)((byte)0x40)));
		return @this;
	}

	// float D3DXVec3Length(D3DXVECTOR3 *pV)
	public static float D3DXVec3Length(D3DXVECTOR3* pV)
	{
		float result;
		result = sqrtf(((((((*(float*) pV)) * ((*(float*) pV))) + ((((*(float*) ((byte*)pV + 0x4L))) * ((*(float*) ((byte*)pV + 0x4L)))))) + ((((*(float*) ((byte*)pV + 0x8L))) * ((*(float*) ((byte*)pV + 0x8L))))))));
		return result;
	}

	// float D3DXVec3Dot(D3DXVECTOR3 *pV1, D3DXVECTOR3 *pV2)
	public static float D3DXVec3Dot(D3DXVECTOR3* pV1, D3DXVECTOR3* pV2)
	{
		float result;
		result = ((((((*(float*) pV1)) * ((*(float*) pV2))) + ((((*(float*) ((byte*)pV1 + 0x4L))) * ((*(float*) ((byte*)pV2 + 0x4L)))))) + ((((*(float*) ((byte*)pV1 + 0x8L))) * ((*(float*) ((byte*)pV2 + 0x8L))))))) ;
		return result;
	}

	// D3DXVECTOR3 *D3DXVec3Subtract(D3DXVECTOR3 *pOut, D3DXVECTOR3 *pV1, D3DXVECTOR3 *pV2)
	public static D3DXVECTOR3* D3DXVec3Subtract(D3DXVECTOR3* pOut, D3DXVECTOR3* pV1, D3DXVECTOR3* pV2)
	{
		*(float*)pOut = (((*(float*) pV1)) - ((*(float*) pV2)));
		*(float*)((byte*)pOut + 0x4L) = ((((*(float*) ((byte*)pV1 + 0x4L)))) - (((*(float*) ((byte*)pV2 + 0x4L)))));
		*(float*)((byte*)pOut + 0x8L) = ((((*(float*) ((byte*)pV1 + 0x8L)))) - (((*(float*) ((byte*)pV2 + 0x8L)))));
		return pOut;
	}

	// D3DXVECTOR3* CMatrix::v1(D3DXVECTOR3* pOut)
	public static D3DXVECTOR3* ib(CMatrix* @this, D3DXVECTOR3* pOut)
	{
		fj(pOut, (*(float*) (((byte *)@this + 0x80L))), (*(float*) (((byte *)@this + 0x84L))), (*(float*) (((byte *)@this + 0x88L))));
		return pOut;
	}

	// void CMatrix::v3(D3DXVECTOR3 *lpvDest, D3DXVECTOR3 *lpvSrc)
	public static void ic(CMatrix* @this, D3DXVECTOR3* lpvDest, D3DXVECTOR3* lpvSrc)
	{
		// A zero-length source divides by zero and writes infinities or NaN into the destination.
		float length = D3DXVec3Length(lpvSrc);
		(*(float*) lpvDest) = ((*(float*) lpvSrc)) / length;
		(*(float*) ((byte*)lpvDest + 0x4L)) = ((*(float*) ((byte*)lpvSrc + 0x4L))) / length;
		(*(float*) ((byte*)lpvDest + 0x8L)) = ((*(float*) ((byte*)lpvSrc + 0x8L))) / length;
	}

	// THING::THING(THING *this)
	public static THING* ik(THING* @this) {
		THING* pTHING = @this;
		fj((D3DXVECTOR3*)((byte*)pTHING + 0x18L));
		fh((D3DXMATRIX*)((byte*)pTHING + 0x24L));
		fh((D3DXMATRIX*)((byte*)pTHING + 0x64L));
		// The memset runs after the member constructors and zeroes all 0xa4 bytes, including the
		// vector and both matrices they just set up.
		memset( @this, 0x0, ((uint)((byte)0xa4)));
		return @this;
	}

	// ID3DXAllocateHierarchy::ID3DXAllocateHierarchy(ID3DXAllocateHierarchy *this)
	public static ID3DXAllocateHierarchy* im(ID3DXAllocateHierarchy* @this) {
		return @this;
	}

	// CModel::CModel(CModel *this)
	public static CModel* io(CModel* @this) {
		CModel* pCModel = @this;
		ip((SKIN_MESH*)pCModel);
		ik((THING*)((byte*)pCModel + 0x104L));
		// Clears 0x50 bytes starting at 0x1a8, after the base and THING parts are built, so those
		// two parts are left untouched.
		memset((byte*)pCModel + 0x1a8L, 0x0, ((uint)((byte)0x50)));
		return @this;
	}

	// SKIN_MESH::SKIN_MESH(SKIN_MESH *this)
	public static SKIN_MESH* ip(SKIN_MESH* @this) {
		il((MY_HIERARCHY*)@this);
		return @this;
	}

	// void CModel::vGetAllBoneMax()
	public static void iq(CModel* @this) {
	}

	// D3DXVECTOR3::D3DXVECTOR3 (D3DXVECTOR3* this, D3DVECTOR* source)
	public static D3DXVECTOR3* fj(D3DXVECTOR3* @this, _D3DVECTOR* source)
	{
		(*(float*) @this) = ((*(float*) source));
		(*(float*) (((byte *)@this + 0x4L))) = ((*(float*) (((byte *)source + 0x4L))));
		(*(float*) (((byte *)@this + 0x8L))) = ((*(float*) (((byte *)source + 0x8L))));
		return @this;
	}

	// D3DXMATRIX *D3DXMatrixIdentity(D3DXMATRIX *pOut)
	public static D3DXMATRIX* D3DXMatrixIdentity(D3DXMATRIX* pOut)
	{
		(*(float*) (((byte *)pOut + 0x38L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x34L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x30L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x2cL))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x24L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x20L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x1cL))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x18L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x10L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0xcL))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x8L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x4L))) = 0.0f;
		(*(float*) (((byte *)pOut + 0x3cL))) = 1.0f;
		(*(float*) (((byte *)pOut + 0x28L))) = 1.0f;
		(*(float*) (((byte *)pOut + 0x14L))) = 1.0f;
		(*(float*) pOut) = 1.0f;
		return pOut;
	}

	// void CMatrix::v3(float x, float y, float z)
	public static void jd(CMatrix* @this, float x, float y, float z)
	{
		CMatrix* pCMatrix = @this;
		(*(float*) (((byte *)pCMatrix + 0x80L))) = ((*(float*) (((byte *)pCMatrix + 0x80L))) + (x));
		(*(float*) (((byte *)pCMatrix + 0x84L))) = ((*(float*) (((byte *)pCMatrix + 0x84L))) + (y));
		(*(float*) (((byte *)pCMatrix + 0x88L))) = ((*(float*) (((byte *)pCMatrix + 0x88L))) + (z));
	}

	public static void jf(CStage* @this) {
		hj((CXFile*)@this);
	}

	// int CStage::fRead(sbyte *fname)
	public static int ji(CStage* @this, sbyte* fname)
	{
		int result = hi((CXFile*)@this, fname);
		if ((result != 0)) {
			hd((CXFile*)@this);
		}
		return result;
	}

	// CPartsObjList::CPartsObjList(CPartsObjList *this)
	public static CPartsObjList* jj(CPartsObjList* @this) 
	{
		CPartsObjList* pCPartsObjList = @this;
		(*(int*) (((byte *)pCPartsObjList + 0x4L))) = 0;
		(*(int*) pCPartsObjList) = 0;
		return @this;
	}

	// void CPartsObjList::~CPartsObjList()
	public static void jk(CPartsObjList* @this) {
		ll(@this);
	}

	// void CPartsObjList::vSetListNextEnd()
	public static void jl(CPartsObjList* @this) {
		CPartsObjList* pCPartsObjList = @this;
		(*(int*) (((byte *)pCPartsObjList + 0x4L))) = (*(int*) pCPartsObjList);
	}

	// void CChara::~CChara()
	public static void jm(CChara* @this) {
		mb(@this);
	}

	// void CSky::~CSky()
	public static void jn(CSky* @this) {
		hj((CXFile*)@this);
		CSky* pCSky = @this;
		ke((CTexture*) (((byte *)pCSky + 0x54L)));
		ke((CTexture*) (((byte *)pCSky + 0x88L)));
	}

	// void CSky::UVMove(float plus)
	public static void jq(CSky* @this, float plus) {
		CSky* pCSky = @this;
		(*(float*) (((byte *)pCSky + 0xfcL))) = ((*(float*) (((byte *)pCSky + 0xfcL))) + (plus));

		// Wraps the scroll offset; for example 1.25 becomes 1 - 1.25 = -0.25, which mirrors the
		// value instead of subtracting 1, so later offsets count up from below zero.
		float offset = (*(float*) (((byte *)pCSky + 0xfcL)));
		if ((offset > 1.0f)) {
			(*(float*) (((byte *)pCSky + 0xfcL))) = 1.0f - ((*(float*) (((byte *)pCSky + 0xfcL))));
		}
	}

	// CFile::CFile(CFile *this)
	public static CFile* jr(CFile* @this) {
		CFile* pCFile = @this;
		(*(int*) pCFile) = 0x0;
		return @this;
	}

	// void CFile::~CFile()
	public static void js(CFile* @this) {
	}

	// Releases the parts, character, timer, textures, model and sounds of the game
	public static void jz(CGame* @this) {
		// Each part is 0x58 bytes and is released before the array holding them is freed just
		// below; the count at 0x4c is not reset.
		for (int i = 0x0; i < (*(int*) (((byte *)@this + 0x4cL))); i = i + 0x1) {
			if ((*(int*) (((byte *)@this + 0x50L))) != 0) {
				hv((*(int*) (((byte *)@this + 0x50L))) + (i * 0x58));
			}
		}

		if ((*(int*) (((byte *)@this + 0x50L))) != 0x0) {
			CParts* pCParts = (CParts*)(*(int*) (((byte *)@this + 0x50L)));
			if ((pCParts != null)) {
				// Flag 3 asks the array destructor to destroy the elements and free the block.
				jx(pCParts, 0x3);
			}
			(*(int*) (((byte *)@this + 0x50L))) = 0x0;
		}
		// The remaining members are released in a fixed order; each call is expected to tolerate
		// members that were never loaded.
		CGame* pCGame = @this;
		ll((CPartsObjList*) (((byte *)pCGame + 0x54L)));
		mb((CChara*)((byte*)pCGame + 0x400L));
		od((CTimer*)((byte*)pCGame + 0x76cL));
		ke((CTexture*) (((byte *)pCGame + 0x808L)));
		ke((CTexture*) (((byte *)pCGame + 0x7dcL)));
		it((CModel*)((byte*)pCGame + 0x1fcL));
		pb((CSSound*) (((byte *)pCGame + 0x7bcL)));
		pb((CSSound*) (((byte *)pCGame + 0x7c4L)));
		pb((CSSound*) (((byte *)pCGame + 0x7ccL)));
	}

	// float sinf (float _X)
	public static float sinf( float _X)
	{
		float result;
		result = (float)(sin( ((double)(_X))));
		return result;
	}

	// float sin (float _X)
	public static float sin( float _X)
	{
		float result;
		result = sinf(_X);
		return result;
	}

	// D3DXVECTOR2::D3DXVECTOR2 (D3DXVECTOR2 *this, float x, float y)
	public static D3DXVECTOR2* gy(D3DXVECTOR2* @this, float x, float y)
	{
		*(float*)@this = x;
		(*(float*) ((byte*)@this + 0x4L)) = y;
		return @this;
	}

	// CTexture::CTexture(this)
	public static CTexture* kc(CTexture* @this) {
		CTexture* pCTexture = @this;
		(*(int*) (((byte *)pCTexture))) = 0x0;
		(*(int*) (((byte *)pCTexture + 0x4L))) = 0x0;
		memset((byte*)pCTexture + 0x8L, 0x0, ((uint)((byte)0x1c)));
		SetRect((tagRECT*)((byte*)pCTexture + 0x24L), 0x0, 0x0, 0x0, 0x0);
		return @this;
	}

	// void CTexture::~CTexture()
	public static void kd(CTexture* @this) {
		ke(@this);
	}

	// VERTEX_PDT::VERTEX_PDT(VERTEX_PDT *this)
	public static VERTEX_PDT* kj(VERTEX_PDT* @this) {
		VERTEX_PDT* pVERTEX_PDT = @this;
		fj((D3DXVECTOR3*)pVERTEX_PDT);
		gy((D3DXVECTOR2*) ((byte*)pVERTEX_PDT + 0x10L));
		return @this;
	}

	// MYFRAME::MYFRAME(this)
	public static MYFRAME* kl(MYFRAME* @this) {
		MYFRAME* pMYFRAME = @this;
		km((_D3DXFRAME*)pMYFRAME);
		fh((D3DXMATRIX*)((byte*)pMYFRAME + 0x50L));
		return @this;
	}

	// _D3DXFRAME::_D3DXFRAME(this)
	public static _D3DXFRAME* km(_D3DXFRAME* @this) {
		_D3DXFRAME* p_D3DXFRAME = @this;
		fh((D3DXMATRIX*)((byte*)p_D3DXFRAME + 0x4L));
		return @this;
	}

	// HRESULT MY_HIERARCHY::DestroyFrame(_D3DXFRAME *pFrameToFree)
	public static int ko(MY_HIERARCHY* @this, _D3DXFRAME* pFrameToFree)
	{
		int result;
		// A null frame returns S_FALSE (1); a freed frame returns S_OK.
		if ((pFrameToFree == null)) {
			result = 0x1;
		} else {
			if ((*(int*) pFrameToFree) != 0) {
				// The first field of the frame is its name string, which is freed before the frame
				// itself.
				delete((void*)(*(int*) pFrameToFree));
				*(int*)pFrameToFree = 0;
			}
			if ((pFrameToFree != null)) {
				delete(pFrameToFree);
				pFrameToFree = null;
			}
			result = 0;
		}
		return result;
	}

	// HRESULT SKIN_MESH::RDestroyMeshContainer(THING *pThing, _D3DXFRAME *pFrame)
	public static int kr(SKIN_MESH* @this, THING* pThing, _D3DXFRAME* pFrame)
	{
		int result;
		// Mesh containers are released first, then the sibling chain at 0x48, then the child chain
		// at 0x4c; the first failure stops the walk and returns E_FAIL, leaving the rest in place.
		if (((*(int*) ((byte*)pFrame + 0x44L)) != 0) && (kq(@this, pThing, (*(int*) ((byte*)pFrame + 0x44L))) < 0)) {
			result = -2147467259;
		} else if (((*(int*) ((byte*)pFrame + 0x48L)) != 0) && (kr(@this, pThing, (_D3DXFRAME*)(*(int*) ((byte*)pFrame + 0x48L))) < 0)) {
			result = -2147467259;
		} else if (((*(int*) ((byte*)pFrame + 0x4cL)) != 0) && (kr(@this, pThing, (_D3DXFRAME*)(*(int*) ((byte*)pFrame + 0x4cL))) < 0)) {
			result = -2147467259;
		} else {
			result = 0;
		}
		return result;
	}

	// void SKIN_MESH::Destroy3DFrame(_D3DXFRAME* pFrameToFree)
	public static void ku(SKIN_MESH* @this, _D3DXFRAME* pFrameToFree)
	{
		MYFRAME* pFrame = (MYFRAME*)pFrameToFree;
		// Walks the container list through the next pointer at 0x20; the pointer is read after kt,
		// so kt must leave that field readable.
		MYMESHCONTAINER* pContainer = (MYMESHCONTAINER*)(*(int*) (((byte *)pFrame + 0x44L)));
		while (pContainer != null) {
			kt(@this, pContainer, pFrame);
			pContainer = (MYMESHCONTAINER*)(*(int*) (((byte *)pContainer + 0x20L)));
		}
		if ((*(int*) (((byte *)pFrame + 0x48L))) != 0) {
			ku(@this, (_D3DXFRAME*)(*(int*) (((byte *)pFrame + 0x48L))));
		}
		if ((*(int*) (((byte *)pFrame + 0x4cL))) != 0) {
			ku(@this, (_D3DXFRAME*)(*(int*) (((byte *)pFrame + 0x4cL))));
		}
	}

	// CPartsObject::CPartsObject(CPartsObject *this)
	public static CPartsObject* kx(CPartsObject* @this) {
		CPartsObject* pCPartsObject = @this;
		fh((D3DXMATRIX*)((byte*)pCPartsObject + 0x1cL));
		(*(int*) pCPartsObject) = 0x0;
		(*(int*) (((byte *)pCPartsObject + 0x18L))) = (int)(-1);
		// The matrix is set to identity so a part with no transform set yet draws at its own
		// origin.
		D3DXMatrixIdentity((D3DXMATRIX*) ((byte*)pCPartsObject + 0x1cL));
		(*(int*) (((byte *)pCPartsObject + 0x60L))) = 0x0;
		(*(int*) (((byte *)pCPartsObject + 0x64L))) = 0x0;
		(*(int*) (((byte *)pCPartsObject + 0x14L))) = 0x0;
		(*(int*) (((byte *)pCPartsObject + 0x8L))) = 0x0;
		(*(int*) (((byte *)pCPartsObject + 0xcL))) = 0x0;
		(*(int*) (((byte *)pCPartsObject + 0x10L))) = 0x0;
		(*(int*) (((byte *)pCPartsObject + 0x4L))) = 0x0;
		return @this;
	}

	// void CPartsObject::~CPartsObject()
	public static void ky(CPartsObject* @this) {
		CPartsObject* pCPartsObject = @this;
		if ((*(int*) (((byte *)pCPartsObject + 0x10L))) != 0x0) {
			delete((void*)(*(int*) (((byte *)pCPartsObject + 0x10L))));
			(*(int*) (((byte *)pCPartsObject + 0x10L))) = 0x0;
		}
	}

	// int CPartsObject::vSetParts(CParts *pParts)
	public static int kz(CPartsObject* @this, CParts* pParts)
	{
		int result;
		if ((pParts == null)) {
			result = 0x0;
		} else {
			CPartsObject* pCPartsObject = @this;
			(*(int*) pCPartsObject) = (int)(pParts);
			result = 0x1;
		}
		return result;
	}

	// int CPartsObject::vSetNo(uint No)
	public static int la( CPartsObject* @this, uint No) {
		(*(int*) (((byte *)@this + 0x18L))) = (int)(No);
		int result = 0x1;
		return result;
	}

	// int CPartsObject::vSetParts(CParts *pParts, uint No, D3DXMATRIX *mat, int workflg)
	public static int lc( CPartsObject* @this, CParts* pParts, uint No, D3DXMATRIX* mat, int workflg) {
		int result;
		if ((kz(@this, pParts) == 0x0)) {
			result = 0x0;
		} else {
			la(@this, No);
			lb(@this, mat);
			CPartsObject* pCPartsObject = @this;
			(*(int*) (((byte *)pCPartsObject + 0x5cL))) = (int)(workflg);
			result = 0x1;
		}
		return result;
	}

	// void CPartsObject::vControl()
	public static void ld(CPartsObject* @this) {
		// workflg 1 to 6 select a control mode; any other value, including 0, leaves the object
		// unchanged.
		int mode = (*(int*) (((byte *)@this + 0x5cL)));
		mode = mode - 0x1;
		switch (mode) {
			case 0x0:
				lg(@this);
				break;
			case 0x1:
				lf(@this);
				break;
			case 0x2:
				le(@this);
				break;
			case 0x3:
				lh(@this);
				break;
			case 0x4:
				li(@this);
				break;
			case 0x5:
				lj(@this);
				break;
		}
	}

	// void CPartsObject::vControlMode4()
	public static void lh(CPartsObject* @this) {
		(*(float*) (((byte *)@this + 0x50L))) = sin((float)(double)(timeGetTime()) / 2000.0f) * 100.0f + 100.0f;
	}

	// void CPartsObject::vControlMode5()
	public static void li(CPartsObject* @this) {
		(*(float*) (((byte *)@this + 0x4cL))) = sin((float)(double)(timeGetTime()) / 2000.0f) * 100.0f + 100.0f;
	}

	// void CPartsObject::vControlMode6()
	public static void lj(CPartsObject* @this) {
		(*(float*) (((byte *)@this + 0x54L))) = sin((float)(double)(timeGetTime()) / 2000.0f) * 100.0f + 100.0f;
	}

	// void* CPartsObject::Destructor(uint flags)
	public static void* lm(CPartsObject* @this, uint flags)
	{
		ky(@this);
		if ((flags & 0x1u) != 0u) {
			delete(@this);
		}
		return @this;
	}

	// Adds pV2 to pOut in place
	public static D3DXVECTOR3* lp(D3DXVECTOR3* pOut, D3DXVECTOR3* pV2)
	{
		*(float*)pOut = ((((*(float*) pOut)) + ((*(float*) pV2))));
		(*(float*) ((byte*)pOut + 0x4L)) = ((((*(float*) ((byte*)pOut + 0x4L)))) + (((*(float*) ((byte*)pV2 + 0x4L)))));
		(*(float*) ((byte*)pOut + 0x8L)) = ((((*(float*) ((byte*)pOut + 0x8L)))) + (((*(float*) ((byte*)pV2 + 0x8L)))));
		return pOut;
	}

	// Writes the sum of pV1 and pV2 to pOut
	public static D3DXVECTOR3* lq(D3DXVECTOR3* pV1, D3DXVECTOR3* pOut, D3DXVECTOR3* pV2)
	{
		fj(pOut, ((((*(float*) pV1)) + ((*(float*) pV2)))), ((((((*(float*) ((byte*)pV1 + 0x4L)))) + (((*(float*) ((byte*)pV2 + 0x4L))))))), ((((((*(float*) ((byte*)pV1 + 0x8L)))) + (((*(float*) ((byte*)pV2 + 0x8L))))))));
		return pOut;
	}

	// Writes lpvIn scaled by fScale to lpvOut
	public static D3DXVECTOR3* lr( D3DXVECTOR3* lpvIn, D3DXVECTOR3* lpvOut, float fScale)
	{
		fj(lpvOut, (((*(float*) lpvIn)) * fScale), ((((*(float*) ((byte*)lpvIn + 0x4L)))) * fScale), ((((*(float*) ((byte*)lpvIn + 0x8L)))) * fScale));
		return lpvOut;
	}

	// Writes lpvIn divided by fScale to lpvOut
	public static D3DXVECTOR3* ls( D3DXVECTOR3* lpvIn, D3DXVECTOR3* lpvOut, float fScale)
	{
		float inverse = 1.0f / fScale;
		fj(lpvOut, (((*(float*) lpvIn)) * (inverse)), ((((*(float*) ((byte*)lpvIn + 0x4L)))) * (inverse)), ((((*(float*) ((byte*)lpvIn + 0x8L)))) * (inverse)));
		return lpvOut;
	}

	// D3DXMATRIX::D3DXMATRIX (D3DXMATRIX* this, D3DMATRIX* source)
	public static D3DXMATRIX* fh(D3DXMATRIX* @this, _D3DMATRIX* source)
	{
		memcpy(@this, source, ((uint)((byte)0x40)));
		return @this;
	}

	// _D3DXMATRIXA16::_D3DXMATRIXA16 (_D3DXMATRIXA16* this, D3DMATRIX* source)
	public static _D3DXMATRIXA16* gz(_D3DXMATRIXA16* @this, _D3DMATRIX* source)
	{
		fh((D3DXMATRIX*)@this, source);
		return @this;
	}

	// int CTimer::GetPauseTime()
	public static int lt(CTimer* @this) {
		int pauseTime = (*(int*) (((byte *)@this + 0x4cL)));
		return pauseTime;
	}

	// D3DXVECTOR3* CMatrix::v2(D3DXVECTOR3* pOut)
	public static D3DXVECTOR3* lu(CMatrix* @this, D3DXVECTOR3* pOut)
	{
		fj(pOut, (*(float*) (((byte *)@this + 0x70L))), (*(float*) (((byte *)@this + 0x74L))), (*(float*) (((byte *)@this + 0x78L))));
		return pOut;
	}

	// HRESULT CChara::RAllocateAllBoneMatrix(D3DXFRAME *pFrame, D3DXFRAME *lpFrameRoot)
	public static int lz(CChara* @this, _D3DXFRAME* pFrame, _D3DXFRAME* lpFrameRoot)
	{
		int result;
		if ((*(int*) (((byte *)pFrame + 0x44L))) != 0) {
			result = ma(@this, (*(int*) (((byte *)pFrame + 0x44L))), lpFrameRoot);
			if ((result < 0)) {
				return result;
			}
		}
		if ((*(int*) (((byte *)pFrame + 0x48L))) != 0) {
			result = lz(@this, (_D3DXFRAME*)(*(int*) (((byte *)pFrame + 0x48L))), lpFrameRoot);
			if ((result < 0)) {
				return result;
			}
		}
		if ((*(int*) (((byte *)pFrame + 0x4cL))) != 0) {
			result = lz(@this, (_D3DXFRAME*)(*(int*) (((byte *)pFrame + 0x4cL))), lpFrameRoot);
			if ((result < 0)) {
				return result;
			}
		}
		return 0;
	}

	// void CChara::Destroy2()
	public static void mc(CChara* @this) {
		kv((*(int*) (((byte *)@this + 0x34L))), (*(int*) (((byte *)@this + 0x2cL))), (D3DXMATRIX*) (((byte *)@this + 0xb0L)));
		ku((SKIN_MESH*)(*(int*) (((byte *)@this + 0x34L))), (_D3DXFRAME*)(*(int*) (((byte *)@this + 0x2cL))));
	}

	// void CChara::Allocate()
	public static void mf(CChara* @this) {
	}

	// float tanf (float _X)
	public static float tanf( float _X)
	{
		float result;
		result = ((float)(tan( ((double)(_X)))));
		return result;
	}

	// float tan (float _X)
	public static float tan( float _X)
	{
		float result;
		result = tanf(_X);
		return result;
	}

	// CCamera::v2(D3DXMATRIX *view)
	public static void mq(CCamera* @this, D3DXMATRIX* view)
	{
		D3DXMatrixLookAtLH(view, (D3DXVECTOR3*) (((byte *)@this + 0x40L)), (D3DXVECTOR3*) (((byte *)@this + 0x4cL)), (D3DXVECTOR3*) (((byte *)@this + 0x58L)));
		(*(sbyte*) (((byte *)@this + 0x94L))) = 0x0;
	}

	// int CSky::vObjSetXFile(sbyte *xfname)
	public static int nd( CSky* @this, sbyte* xfname)
	{
		int result = hi((CXFile*)@this, xfname);
		if ((result != 0)) {
			hd((CXFile*)@this);
		}
		return result;
	}

	// int CSky::vSetTextureID(sbyte *tfname, uint wid, uint hei, uint color, int id)
	public static int ne(CSky* @this, sbyte* tfname, uint wid, uint hei, uint color, int id)
	{
		int result;
		// Only ids up to 2 are accepted; a negative id is not rejected and would address memory
		// before the first texture slot.
		if ((id > 0x2)) {
			result = 0x0;
		} else {
			// Texture slots are 52 bytes apart starting at 0x54, so id 1 is at 0x88, the one also
			// released in the destructor.
			result = kg((CTexture*) (((byte *)@this + 0x54L + id * 52)), tfname, wid, hei, color);
		}
		return result;
	}

	// D3DXCOLOR::D3DXCOLOR (D3DXCOLOR* this, float r, float g, float b, float a)
	public static D3DXCOLOR* nf( D3DXCOLOR* @this, float r, float g, float b, float a)
	{
		(*(float*) (((byte *)@this))) = r;
		(*(float*) (((byte *)@this + 0x4L))) = g;
		(*(float*) (((byte *)@this + 0x8L))) = b;
		(*(float*) (((byte *)@this + 0xcL))) = a;
		return @this;
	}

	// DWORD D3DXCOLOR::operator DWORD() - packs the color as ARGB
	public static uint ng(D3DXCOLOR* pColor)
	{
		uint red;
		if ((((*(float*) pColor)) >= 1.0f)) {
			red = 0xff;
		} else if ((((*(float*) pColor)) <= 0.0f)) {
			red = 0x0;
		} else {
			// Each channel is clamped to 0..1 then rounded; for example 0.5 gives 0.5*255+0.5 =
			// 128.
			red = ((uint)((double) (((*(float*) pColor)) * 255.0f + 0.5f)));
		}
		uint green;
		if ((((*(float*) ((byte*)pColor + 0x4L))) >= 1.0f)) {
			green = 0xff;
		} else if ((((*(float*) ((byte*)pColor + 0x4L))) <= 0.0f)) {
			green = 0x0;
		} else {
			green = ((uint)((double) (((*(float*) ((byte*)pColor + 0x4L))) * 255.0f + 0.5f)));
		}
		uint blue;
		if ((((*(float*) ((byte*)pColor + 0x8L))) >= 1.0f)) {
			blue = 0xff;
		} else if ((((*(float*) ((byte*)pColor + 0x8L))) <= 0.0f)) {
			blue = 0x0;
		} else {
			blue = ((uint)((double) (((*(float*) ((byte*)pColor + 0x8L))) * 255.0f + 0.5f)));
		}
		uint alpha;
		if ((((*(float*) ((byte*)pColor + 0xcL))) >= 1.0f)) {
			alpha = 0xff;
		} else if ((((*(float*) ((byte*)pColor + 0xcL))) <= 0.0f)) {
			alpha = 0x0;
		} else {
			alpha = ((uint)((double) (((*(float*) ((byte*)pColor + 0xcL))) * 255.0f + 0.5f)));
		}
		// Packed as ARGB; opaque red (1,0,0,1) gives 0xFFFF0000.
		uint id = alpha << 24 | red << 16 | green << 8 | blue;
		return id;
	}

	// void CFile::Close()
	public static void nt( CFile* @this) {
		CFile* pCFile = @this;
		if ((*(int*) (((byte *)pCFile))) != 0x0) {
			fclose((_iobuf*)(*(int*) (((byte *)pCFile))));
			(*(int*) (((byte *)pCFile))) = 0x0;
		}
	}

	// VERTEXPrhwC::VERTEXPrhwC(VERTEXPrhwC *this)
	public static VERTEXPrhwC* ob(VERTEXPrhwC* @this)
	{
		fj((D3DXVECTOR3*)@this);
		return @this;
	}

	// void CTimer::DestroyObject()
	public static void od(CTimer* @this) {
		ke((CTexture*) (((byte *)@this + 0x4L)));
	}

	// int CTimer::vXFileSet(sbyte* fname, int wid, int hei, uint color)
	public static int oe( CTimer* @this, sbyte* fname, int wid, int hei, uint color)
	{
		int result = kg((CTexture*) (((byte *)@this + 0x4L)), fname, ((uint)(wid)), ((uint)(hei)), color);
		return result;
	}

	// void CTimer::Init(int Second)
	public static void of( CTimer* @this, int Second) {
		(*(int*) @this) = Second;	
	}

	// void CTimer::v6()
	public static void og(CTimer* @this)
	{
		CTimer* pCTimer = @this;
		float elapsedTicks = (*(float*) (((byte *)pCTimer + 0x38L)));
		// After 270 ticks the display blinks: two color channels step down by 5 to 0, then back up
		// by 5 to 255, with the byte at 0x44 as the direction flag.
		if ((elapsedTicks > 270.0f)) {
			if ((((*(int*) (((byte *)pCTimer + 0x3cL))) > 0x0) && ((*(int*) (((byte *)pCTimer + 0x40L))) > 0x0) && (((*(byte*) (((byte *)pCTimer + 0x44L))) == 0x0)))) {
				(*(int*) (((byte *)pCTimer + 0x40L))) = ((*(int*) (((byte *)pCTimer + 0x40L))) - (5));
				(*(int*) (((byte *)pCTimer + 0x3cL))) = ((*(int*) (((byte *)pCTimer + 0x3cL))) - (5));
			} else {
				(*(sbyte*) (((byte *)pCTimer + 0x44L))) = 0x1;
			}
			if ((((*(int*) (((byte *)pCTimer + 0x3cL))) < 0xff) && ((*(int*) (((byte *)pCTimer + 0x40L))) < 0xff) && (((*(byte*) (((byte *)pCTimer + 0x44L))) == 0x1))))
			{
				(*(int*) (((byte *)pCTimer + 0x40L))) = ((*(int*) (((byte *)pCTimer + 0x40L))) + (5));
				(*(int*) (((byte *)pCTimer + 0x3cL))) = ((*(int*) (((byte *)pCTimer + 0x3cL))) + (5));
			} else {
				(*(sbyte*) (((byte *)pCTimer + 0x44L))) = 0x0;
			}
		}
		uint now = timeGetTime();
		int elapsed = ((int)(now) - (*(int*) (((byte *)pCTimer + 0x48L))));
		// A tick is Second*1000/360 ms, so the 360 ticks span the whole countdown; with 60 s a
		// tick is about 166 ms and the blinking starts at tick 270, the last quarter.
		if ((((uint)(elapsed)) > ((uint)((*(int*) pCTimer) * 1000)) / 360u)) {
			(*(float*) (((byte *)pCTimer + 0x38L))) = (*(float*) (((byte *)pCTimer + 0x38L))) + 1.0f;
			(*(int*) (((byte *)pCTimer + 0x48L))) = ((int)(now));
		}
	}

	// IDirectSound8 *CSound::GetDirectSound8()
	public static IDirectSound8* oi(CSound* @this) {
		IDirectSound8* directSound = (IDirectSound8*)(*(int*) @this);
		return directSound;
	}

	// CSound::CSound(this)
	public static CSound* ok(CSound* @this) {
		CSound* pCSound = @this;
		(*(int*) (((byte *)pCSound))) = 0x0;
		(*(int*) (((byte *)pCSound + 0x4L))) = 0x0;
		(*(int*) (((byte *)pCSound + 0x8L))) = 0x0;
		(*(int*) (((byte *)pCSound + 0x10L))) = 0x0;
		(*(int*) (((byte *)pCSound + 0xcL))) = 0x0;
		(*(int*) (((byte *)pCSound + 0x24L))) = 0x0;
		(*(int*) (((byte *)pCSound + 0x14L))) = 0x0;
		(*(int*) (((byte *)pCSound + 0x18L))) = 0x0;
		(*(int*) (((byte *)pCSound + 0x1cL))) = 0x0;
		(*(int*) (((byte *)pCSound + 0x20L))) = 0x0;
		return @this;
	}

	public static void ol(CSound* @this) {
		oo(@this);
	}

	// void CSound::DestroyObject()
	public static void ou( CSound* @this) {
		os(@this);
		ot(@this);
	}

	// CSSound::CSSound(this)
	public static CSSound* oz(CSSound* @this)
	{
		CSSound* pCSSound = @this;
		(*(int*) pCSSound) = 0x0;
		(*(int*) (((byte *)pCSSound + 0x4L))) = 0x0;
		return @this;
	}

	// void CSSound::DestroyObject()
	public static void pa(CSSound* @this) {
		pb(@this);
	}

	// HRESULT WaveOpenFile(CHAR *strFileName, HMMIO *phmmioIn, WAVEFORMATEX **ppwfxInfo, MMCKINFO *pckInRIFF)
	public static int WaveOpenFile(sbyte* strFileName, HMMIO__** phmmioIn, tWAVEFORMATEX** ppwfxInfo, _MMCKINFO* pckInRIFF)
	{
		int result;
		// Opens the file for reading with buffered I/O (MMIO_ALLOCBUF); the handle is handed out
		// only after the header is read.
		HMMIO__* hmmio = mmioOpenA(strFileName, null, 0x00010000);
		if (hmmio == null) {
			result = -2147467259;
		} else {
			result = ReadMMIO(hmmio, pckInRIFF, ppwfxInfo);
			if ((result < 0x0)) {
				// On a header failure the handle is closed here, so *phmmioIn is never set to a
				// handle that is left open.
				mmioClose(hmmio, 0x0);
			} else {
				*phmmioIn = hmmio;
				result = 0x0;
			}
		}
		return result;
	}

	// HRESULT WaveStartDataRead(HMMIO *phmmioIn, MMCKINFO *pckIn, MMCKINFO *pckInRIFF)
	public static int WaveStartDataRead(HMMIO__** phmmioIn, _MMCKINFO* pckIn, _MMCKINFO* pckInRIFF)
	{
		int result;
		// Seeks to just past the RIFF form type, which is where the subchunks begin, so reading
		// can restart from the start of the data.
		if ((-1 == mmioSeek(*phmmioIn, (*(int*) (((byte *)pckInRIFF + 0xcL))) + 0x4, 0x0))) {
			result = -2147467259;
		} else {
			(*(int*) pckIn) = 0x61746164;
			// 0x10 is MMIO_FINDCHUNK; on success pckIn describes the data chunk and the file sits
			// at its first sample.
			if ((0 != mmioDescend(*phmmioIn, pckIn, pckInRIFF, 0x10))) {
				result = -2147467259;
			} else {
				result = 0;
			}
		}
		return result;
	}

	// WaveSoundRead::WaveSoundRead(WaveSoundRead *this)
	public static CWaveSoundRead* pe(CWaveSoundRead* @this)
	{
		CWaveSoundRead* pCWaveSoundRead = @this;
		(*(int*) pCWaveSoundRead) = 0x0;
		return @this;
	}

	// void WaveSoundRead::~WaveSoundRead()
	public static void pf(CWaveSoundRead* @this)
	{
		pj(@this);
		if (((*(int*) @this) != 0x0)) {
			delete ((void*)(*(int*) @this));
			*(int*)@this = 0x0;
		}
	}

	// int WaveSoundRead::Open(CHAR *strFilename)
	public static int pg(CWaveSoundRead* @this, sbyte* strFilename)
	{
		// A format block from an earlier Open is freed first so reopening does not leak it; the
		// earlier mmio handle is not closed here.
		if (((*(int*) @this) != 0x0)) {
			delete((void*)(*(int*) @this));
			(*(int*) @this) = 0x0;
		}
		int result = WaveOpenFile(strFilename, (HMMIO__**)((byte*)@this + 0x4L), (tWAVEFORMATEX**)@this, (_MMCKINFO*)((byte*)@this + 0x1cL));
		if ((result < 0x0)) {
			return result;
		}
		result = ph(@this);
		return result;
	}

	// int WaveSoundRead::WaveStartDataRead()
	public static int ph(CWaveSoundRead* @this)
	{
		int result = WaveStartDataRead((HMMIO__**)((byte*)@this + 0x4L), (_MMCKINFO*)((byte*)@this + 0x8L), (_MMCKINFO*)((byte*)@this + 0x1cL));
		return result;
	}

	// int WaveSoundRead::WaveReadFile(uint nSizeToRead, byte *pbData, uint *pnSizeRead)
	public static int pi( CWaveSoundRead* @this, uint nSizeToRead, byte* pbData, uint* pnSizeRead)
	{
		int result = WaveReadFile((*(int*) (((byte *)@this + 0x4L))), nSizeToRead, pbData, (_MMCKINFO*) (((byte *)@this + 0x8L)), pnSizeRead);
		return result;
	}

	// int WaveSoundRead::DestroyObject()
	public static int pj(CWaveSoundRead* @this) {
		// Closes the handle without clearing the field, so calling this twice closes the same
		// handle twice.
		mmioClose((HMMIO__*)(*(int*) (((byte *)@this + 0x4L))), 0x0);
		int result = 0x0;
		return result;
	}
}
