using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

////////////////////////////////
///// アセム関数定義(インポート)/
////////////////////////////////
internal unsafe partial class Module
{
	// DWORD __stdcall GetCurrentDirectoryA(DWORD nBufferLength, LPSTR lpBuffer);
	[DllImport("kernel32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetCurrentDirectoryA(uint nBufferLength, sbyte* lpBuffer);

	// void operator delete(void* memblock)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void delete(void* memblock);

	// void* operator new(size_t size)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* @new(uint size);

	// BOOL __stdcall SetCurrentDirectoryA(LPCSTR lpPathName)
	[DllImport("kernel32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int SetCurrentDirectoryA(sbyte* lpPathName);

	// D3DXMATRIX* __stdcall D3DXMatrixPerspectiveFovLH(D3DXMATRIX* pout, FLOAT fovy, FLOAT aspect, FLOAT zn, FLOAT zf)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixPerspectiveFovLH(D3DXMATRIX* pout, float fovy, float aspect, float zn, float zf);

	// DWORD __stdcall timeGetTime()
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint timeGetTime();

	// void __stdcall Sleep(DWORD dwMilliseconds)
	[DllImport("kernel32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint dwMilliseconds);

	// BOOL __stdcall GetKeyboardState(PBYTE lpKeyState)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int GetKeyboardState(byte* lpKeyState);

	// void __stdcall PostQuitMessage(int nExitCode)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void PostQuitMessage(int nExitCode);

	// int __stdcall MessageBoxA(HWND hWnd, LPCSTR lpText, LPCSTR lpCaption, DWORD uType)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int MessageBoxA(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType);

	// CGame* jt(CGame* pCGame, int stage)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static CGame* jt(CGame* pCGame, int stage)
	{
		byte* pGame = (byte*)pCGame;
		(*(int*) pCGame) = -1;
		(*(int*) (pGame + 0x44L)) = (int)fx(pGameMain);
		jj((CPartsObjList*) (pGame + 0x54L));
		io((CModel*) (pGame + 0x1fcL));
		pm((CChara*) (pGame + 0x400L));
		kc((CTexture*) (pGame + 0x770L));
		kc((CTexture*) (pGame + 0x7dcL));
		kc((CTexture*) (pGame + 0x808L));
		oz((CSSound*) (pGame + 0x7bcL));
		oz((CSSound*) (pGame + 0x7c4L));
		oz((CSSound*) (pGame + 0x7ccL));
		fp((CSprite*) (pGame + 0xac0L));
		SetCurrentDirectoryA(sData);
		sbyte* fname = (stage == 0x0) ? sStage1X : sStage2X;
		if (ji((CStage*) (pGame + 0x844L), fname) == 0x0) {
			jv(pCGame, fname);
		}
		if (nd((CSky*) (pGame + 0x898L), sSkyX) == 0x0) {
			jv(pCGame, sSkyX);
		}
		if (ne((CSky*) (pGame + 0x898L), sSkyBmp, 0x0, 0x0, 0x0, 0x0) == 0x0) {
			jv(pCGame, sSkyBmp);
		}
		// One part in an array whose count stands 4 bytes before it
		int* pBlock = (int*)memset(@new(0x5c), 0x0, 0x5c);
		(*pBlock) = 0x1;
		(*(int*) (pGame + 0x4cL)) = 0x1;
		(*(int*) (pGame + 0x50L)) = (int)(pBlock + 1);
		if (hi((CXFile*)(pBlock + 1), sPartsX) == 0x0) {
			jv(pCGame, sPartsX);
		}
		// Six objects of that part in a row, with control modes 1 to 6
		for (int i = 0x0; i < 0x6; i = i + 0x1) {
			CPartsObject* pCPartsObject = kx((CPartsObject*)@new(0x68));
			D3DXMATRIX mat;
			D3DXMatrixTranslation(&mat, (float)(i * 4 - 10), 0.0f, 10.0f);
			lc(pCPartsObject, (CParts*)(pBlock + 1), (uint)i, &mat, i + 1);
			(*(int*) (((byte *)pCPartsObject + 0x60L))) = (*(int*) (pGame + 0x54L));
			(*(int*) (pGame + 0x54L)) = (int)pCPartsObject;
		}
		if (md((CChara*) (pGame + 0x400L), (SKIN_MESH*) (pGame + 0x1fcL), sCharaX) == 0x0) {
			jv(pCGame, sCharaX);
		}
		if (kg((CTexture*) (pGame + 0x808L), sClockBmp, 0x0, 0x0, 0x0) == 0x0) {
			jv(pCGame, sClockBmp);
		}
		if (oe((CTimer*) (pGame + 0x76cL), sNeedleBmp, 0x0, 0x0, 0x0) == 0x0) {
			jv(pCGame, sNeedleBmp);
		}
		// A 60 s clock, not blinking yet, from now
		of((CTimer*) (pGame + 0x76cL), 60);
		(*(int*) (pGame + 0x7a8L)) = 0xff;
		(*(int*) (pGame + 0x7acL)) = 0xff;
		(*(int*) (pGame + 0x7b4L)) = (int)timeGetTime();
		if (pc((CSSound*) (pGame + 0x7bcL), sBgmWav) == 0x0) {
			jv(pCGame, sBgmWav);
		}
		if (pc((CSSound*) (pGame + 0x7c4L), sTimeupWav) == 0x0) {
			jv(pCGame, sTimeupWav);
		}
		fw(pGameMain);
		ms((CSprite*) (pGame + 0xac0L));
		pd((CSSound*) (pGame + 0x7bcL), 0x1);
		return pCGame;
	}

	// D3DXVECTOR3 * D3DXVec3Normalize(D3DXVECTOR3 *pOut, D3DXVECTOR3 *pV)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXVECTOR3* D3DXVec3Normalize(D3DXVECTOR3* pOut, D3DXVECTOR3* pV);

	// void * __cdecl memset(void *dest, int c, uint count)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* memset(void* dest, int c, uint count);

	// MMRESULT __stdcall timeEndPeriod(UINT uPeriod)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint timeEndPeriod(uint uPeriod);

	// LRESULT __stdcall DispatchMessageA(MSG *lpMsg)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DispatchMessageA(tagMSG* lpMsg);

	// BOOL __stdcall TranslateMessage(MSG *lpMsg)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int TranslateMessage(tagMSG* lpMsg);

	// BOOL __stdcall GetMessageA(MSG *lpMsg, HWND hWnd, UINT wMsgFilterMin, UINT wMsgFilterMax)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int GetMessageA(tagMSG* lpMsg, HWND__* hWnd, uint wMsgFilterMin, uint wMsgFilterMax);

	// BOOL __stdcall PeekMessageA(MSG *lpMsg, HWND hWnd, UINT wMsgFilterMin, UINT wMsgFilterMax, UINT wRemoveMsg)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int PeekMessageA(tagMSG* lpMsg, HWND__* hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg);

	// MMRESULT __stdcall timeBeginPeriod(UINT uPeriod)
	[DllImport("winmm.dll")]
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
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int SetWindowPos(HWND__* hWnd, HWND__* hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

	// BOOL __stdcall AdjustWindowRect(LPRECT lpRect, DWORD dwStyle, BOOL bMenu)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int AdjustWindowRect(tagRECT* lpRect, uint dwStyle, int bMenu);

	// HWND __stdcall CreateWindowExA(DWORD dwExStyle, LPCSTR lpClassName, LPCSTR lpWindowName, DWORD dwStyle, int x, int y, int nWidth, int nHeight, HWND hWndParent, HMENU hMenu, HINSTANCE hInstance, LPVOID lpParam)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HWND__* CreateWindowExA(uint dwExStyle, sbyte* lpClassName, sbyte* lpWindowName, uint dwStyle, int x, int y, int nWidth, int nHeight, HWND__* hWndParent, HMENU__* hMenu, HINSTANCE__* hInstance, void* lpParam);

	// ATOM __stdcall RegisterClassA(WNDCLASSA *lpWndClass)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern ushort RegisterClassA(tagWNDCLASSA* lpWndClass);

	// HGDIOBJ __stdcall GetStockObject(int i)
	[DllImport("gdi32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* GetStockObject(int i);

	// HCURSOR __stdcall LoadCursorA(HINSTANCE hInstance, LPCSTR lpCursorName)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HICON__* LoadCursorA(HINSTANCE__* hInstance, sbyte* lpCursorName);

	// HICON __stdcall LoadIconA(HINSTANCE hInstance, LPCSTR lpIconName)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HICON__* LoadIconA(HINSTANCE__* hInstance, sbyte* lpIconName);

	// LRESULT __stdcall DefWindowProcA(HWND hWnd, UINT uMsg, WPARAM wParam, LPARAM lParam)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DefWindowProcA(HWND__* hWnd, uint uMsg, uint wParam, int lParam);

	// IDirect3D9 * __stdcall Direct3DCreate9(UINT SDKVersion)
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern IDirect3D9* Direct3DCreate9(uint SDKVersion);

	// HRESULT __stdcall D3DXComputeBoundingSphere(D3DXVECTOR3 *pFirstPosition, DWORD NumVertices, DWORD dwStride, D3DXVECTOR3 *pCenter, FLOAT *pRadius)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXComputeBoundingSphere(D3DXVECTOR3* pFirstPosition, uint NumVertices, uint dwStride, D3DXVECTOR3* pCenter, float* pRadius);

	// HRESULT __stdcall D3DXComputeBoundingBox(D3DXVECTOR3 *pFirstPosition, DWORD NumVertices, DWORD dwStride, D3DXVECTOR3 *pMin, D3DXVECTOR3 *pMax)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXComputeBoundingBox(D3DXVECTOR3* pFirstPosition, uint NumVertices, uint dwStride, D3DXVECTOR3* pMin, D3DXVECTOR3* pMax);

	// D3DXVECTOR3* __stdcall D3DXVec3TransformCoord(D3DXVECTOR3 *pOut, D3DXVECTOR3 *pV, D3DXMATRIX *pM)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXVECTOR3* D3DXVec3TransformCoord(D3DXVECTOR3* pOut, D3DXVECTOR3* pV, D3DXMATRIX* pM);

	// HRESULT __stdcall D3DXCreateTextureFromFileA(IDirect3DDevice9 *pDevice, LPCSTR pSrcFile, IDirect3DTexture9 **ppTexture)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateTextureFromFileA(IDirect3DDevice9* pDevice, sbyte* pSrcFile, IDirect3DTexture9** ppTexture);

	// HRESULT __stdcall D3DXLoadMeshFromXA(LPCSTR pFilename, DWORD Options, IDirect3DDevice9 *pDevice, ID3DXBuffer **ppAdjacency, ID3DXBuffer **ppMaterials, ID3DXBuffer **ppEffectInstances, DWORD *pNumMaterials, ID3DXMesh **ppMesh)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXLoadMeshFromXA(sbyte* pFilename, uint Options, IDirect3DDevice9* pDevice, ID3DXBuffer** ppAdjacency, ID3DXBuffer** ppMaterials, ID3DXBuffer** ppEffectInstances, uint* pNumMaterials, ID3DXMesh** ppMesh);

	// HRESULT __stdcall D3DXGeneratePMesh(ID3DXMesh *pMesh, DWORD *pAdjacency, D3DXATTRIBUTEWEIGHTS *pVertexAttributeWeights, FLOAT *pVertexWeights, DWORD MinValue, DWORD Options, ID3DXPMesh **ppPMesh)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXGeneratePMesh(ID3DXMesh* pMesh, uint* pAdjacency, _D3DXATTRIBUTEWEIGHTS* pVertexAttributeWeights, float* pVertexWeights, uint MinValue, uint Options, ID3DXPMesh** ppPMesh);

	// HRESULT __stdcall D3DXIntersectTri(D3DXVECTOR3 *p0, D3DXVECTOR3 *p1, D3DXVECTOR3 *p2, D3DXVECTOR3 *pRayPos, D3DXVECTOR3 *pRayDir, FLOAT *pU, FLOAT *pV, FLOAT *pDist)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXIntersectTri(D3DXVECTOR3* p0, D3DXVECTOR3* p1, D3DXVECTOR3* p2, D3DXVECTOR3* pRayPos, D3DXVECTOR3* pRayDir, float* pU, float* pV, float* pDist);

	// int __thiscall ho(CXFile *pCXFile, D3DXVECTOR3 *pvPos, D3DXVECTOR3 *pvVec, FLOAT *pDist, DWORD *pdwIndex, D3DXMATRIX *mWorld)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static int ho(CXFile* pCXFile, D3DXVECTOR3* pvPos, D3DXVECTOR3* pvVec, float* pDist, uint* pdwIndex, D3DXMATRIX* mWorld)
	{
		// The ray's start and end go into the mesh's own space through the inverse world matrix
		D3DXMATRIX inverse;
		D3DXVECTOR3 pos, end, dir;
		D3DXMatrixInverse(&inverse, null, mWorld);
		lq(pvPos, &end, pvVec);
		D3DXVec3TransformCoord(&pos, pvPos, &inverse);
		D3DXVec3TransformCoord(&end, &end, &inverse);
		D3DXVec3Subtract(&dir, &end, &pos);
		// The nearest triangle hit gives the distance and index
		int hit = 0x0;
		float u, v, dist;
		for (uint i = 0x0; i < (uint)(*(int*) (((byte *)pCXFile + 0x4cL))); i = i + 0x1) {
			byte* triangle = (byte*)(*(int*) (((byte *)pCXFile + 0x50L))) + i * 108u;
			if ((D3DXIntersectTri((D3DXVECTOR3*)triangle, (D3DXVECTOR3*)(triangle + 0x20L), (D3DXVECTOR3*)(triangle + 0x40L), &pos, &dir, &u, &v, &dist) != 0) && ((hit == 0x0) || (dist < (*pDist)))) {
				(*pDist) = dist;
				(*pdwIndex) = i;
				hit = 0x1;
			}
		}
		return hit;
	}

	// HRESULT __stdcall D3DXCreateFontA(IDirect3DDevice9 *pDevice, INT Height, UINT Width, UINT Weight, UINT MipLevels, BOOL Italic, DWORD CharSet, DWORD OutputPrecision, DWORD Quality, DWORD PitchAndFamily, LPCSTR pFaceName, ID3DXFont **ppFont)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateFontA(IDirect3DDevice9* pDevice, int Height, uint Width, uint Weight, uint MipLevels, int Italic, uint CharSet, uint OutputPrecision, uint Quality, uint PitchAndFamily, sbyte* pFaceName, ID3DXFont** ppFont);

	// char * __cdecl strcat(char *strDestination, const char *strSource)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern sbyte* strcat(sbyte* strDestination, sbyte* strSource);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationAxis(D3DXMATRIX* pout, D3DXVECTOR3* pv, FLOAT angle)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationAxis(D3DXMATRIX* pout, D3DXVECTOR3* pv, float angle);

	// double __cdecl acos(double _X)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double acos(double _X);

	// D3DXMATRIX* __stdcall D3DXMatrixMultiply(D3DXMATRIX* pout, D3DXMATRIX* pm1, D3DXMATRIX* pm2)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixMultiply(D3DXMATRIX* pout, D3DXMATRIX* pm1, D3DXMATRIX* pm2);

	// void * __cdecl memcpy(void *dest, const void *_Src, uint count)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* memcpy(void* dest, void* Src, uint count);

	// double __cdecl sqrt(double _X)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sqrt(double _X);

	// CChara* pm(CChara* pCChara)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static CChara* pm(CChara* pCChara)
	{
		(*(int*) (((byte *)pCChara + 0x2cL))) = 0x0;
		(*(int*) (((byte *)pCChara + 0x30L))) = 0x0;
		(*(int*) (((byte *)pCChara + 0x34L))) = 0x0;
		D3DXMatrixIdentity((D3DXMATRIX*) (((byte *)pCChara + 0xb0L)));
		return pCChara;
	}

	// D3DXMATRIX* __stdcall D3DXMatrixScaling(D3DXMATRIX* pout, FLOAT sx, FLOAT sy, FLOAT sz)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixScaling(D3DXMATRIX* pout, float sx, float sy, float sz);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationYawPitchRoll(D3DXMATRIX* pout, FLOAT pitch, FLOAT yaw, FLOAT roll)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationYawPitchRoll(D3DXMATRIX* pout, float pitch, float yaw, float roll);

	// D3DXMATRIX* __stdcall D3DXMatrixTranslation(D3DXMATRIX* pout, FLOAT x, FLOAT y, FLOAT z)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixTranslation(D3DXMATRIX* pout, float x, float y, float z);

	// void __cdecl srand(uint seed)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void srand(uint seed);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationZ(D3DXMATRIX* pout, FLOAT angle)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationZ(D3DXMATRIX* pout, float angle);

	// void pn(CChara* pCChara)
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void pn(CChara* pCChara);

	// D3DXMATRIX * D3DXMatrixLookAtLH(D3DXMATRIX *pout, D3DXVECTOR3 *peye, D3DXVECTOR3 *pat, D3DXVECTOR3 *pup)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixLookAtLH(D3DXMATRIX* pout, D3DXVECTOR3* peye, D3DXVECTOR3* pat, D3DXVECTOR3* pup);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationY(D3DXMATRIX* pout, FLOAT angle)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationY(D3DXMATRIX* pout, float angle);

	// int __stdcall SetRect(LPRECT lprc, int xLeft, int yTop, int xRight, int yBottom)
	[DllImport("user32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int SetRect(tagRECT* lprc, int xLeft, int yTop, int xRight, int yBottom);

	// HRESULT __stdcall D3DXCreateTextureFromFileExA(IDirect3DDevice9 *pDevice, LPCSTR pSrcFile, UINT Width, UINT Height, UINT MipLevels, DWORD Usage, D3DFORMAT Format, D3DPOOL Pool, DWORD Filter, DWORD MipFilter, D3DCOLOR ColorKey, D3DXIMAGE_INFO *pSrcInfo, PALETTEENTRY *pPalette, IDirect3DTexture9 **ppTexture)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateTextureFromFileExA(IDirect3DDevice9* pDevice, sbyte* pSrcFile, uint Width, uint Height, uint MipLevels, uint Usage, int Format, int Pool, uint Filter, uint MipFilter, uint ColorKey, _D3DXIMAGE_INFO* pSrcInfo, tagPALETTEENTRY* pPalette, IDirect3DTexture9** ppTexture);

	// HRESULT __stdcall D3DXCreateTexture(IDirect3DDevice9 *pDevice, UINT Width, UINT Height, UINT MipLevels, DWORD Usage, D3DFORMAT Format, D3DPOOL Pool, IDirect3DTexture9 **ppTexture)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateTexture(IDirect3DDevice9* pDevice, uint Width, uint Height, uint MipLevels, uint Usage, int Format, int Pool, IDirect3DTexture9** ppTexture);

	// double __cdecl sin(double _X)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sin(double _X);

	// char * __cdecl strcpy(char *strDestination, const char *strSource)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern sbyte* strcpy(sbyte* strDestination, sbyte* strSource);

	// int __stdcall lstrlenA(LPCSTR lpString)
	[DllImport("kernel32.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int lstrlenA(sbyte* lpString);

	// D3DXFRAME* __stdcall D3DXFrameFind(LPD3DXFRAME pFrameRoot, LPCSTR Name)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern _D3DXFRAME* D3DXFrameFind(_D3DXFRAME* pFrameRoot, sbyte* Name);

	// HRESULT __stdcall D3DXLoadMeshHierarchyFromXA(LPCSTR Filename, DWORD MeshOptions, IDirect3DDevice9* pD3DDevice, LPD3DXALLOCATEHIERARCHY pAlloc, LPD3DXLOADUSERDATA pUserDataLoader, LPD3DXFRAME* ppFrameHierarchy, LPD3DXANIMATIONCONTROLLER* ppAnimController)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXLoadMeshHierarchyFromXA(sbyte* Filename, uint MeshOptions, IDirect3DDevice9* pD3DDevice, ID3DXAllocateHierarchy* pAlloc, ID3DXLoadUserData* pUserDataLoader, _D3DXFRAME** ppFrameHierarchy, ID3DXAnimationController** ppAnimController);

	// D3DXMATRIX* __stdcall D3DXMatrixRotationX(D3DXMATRIX* pout, FLOAT angle)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixRotationX(D3DXMATRIX* pout, float angle);

	// UINT __stdcall D3DXGetFVFVertexSize(DWORD fvf)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint D3DXGetFVFVertexSize(uint fvf);

	// double __cdecl tan(double _X)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double tan(double _X);

	// HRESULT __stdcall D3DXCreateSprite(IDirect3DDevice9 *pDevice, ID3DXSprite **ppSprite)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int D3DXCreateSprite(IDirect3DDevice9* pDevice, ID3DXSprite** ppSprite);

	// D3DXMATRIX* __stdcall D3DXMatrixInverse(D3DXMATRIX* pout, FLOAT* pdeterminant, D3DXMATRIX* pm)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern D3DXMATRIX* D3DXMatrixInverse(D3DXMATRIX* pout, float* pdeterminant, D3DXMATRIX* pm);

	// FILE * __cdecl fopen(const char *filename, const char *mode)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern _iobuf* fopen(sbyte* filename, sbyte* mode);

	// int __cdecl fclose(FILE *stream)
	[DllImport("msvcrt.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int fclose(_iobuf* stream);

	// HRESULT __stdcall DirectSoundCreate8(LPCGUID pcGuidDevice, LPDIRECTSOUND8 *ppDS8, LPUNKNOWN pUnkOuter)
	[DllImport("dsound.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DirectSoundCreate8(_GUID* pcGuidDevice, IDirectSound8** ppDS8, IUnknown* pUnkOuter);

	// MMRESULT __stdcall mmioAscend(HMMIO hmmio, LPMMCKINFO pmmcki, UINT fuAscend)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioAscend(HMMIO__* hmmio, _MMCKINFO* pmmcki, uint fuAscend);

	// LONG __stdcall mmioRead(HMMIO hmmio, HPSTR pch, LONG cch)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int mmioRead(HMMIO__* hmmio, sbyte* pch, int cch);

	// MMRESULT __stdcall mmioDescend(HMMIO hmmio, LPMMCKINFO pmmcki, const MMCKINFO* pmmckiParent, UINT fuDescend)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioDescend(HMMIO__* hmmio, _MMCKINFO* pmmcki, _MMCKINFO* pmmckiParent, uint fuDescend);

	// MMRESULT __stdcall mmioClose(HMMIO hmmio, UINT fuClose)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioClose(HMMIO__* hmmio, uint fuClose);

	// HMMIO __stdcall mmioOpenA(LPSTR pszFileName, LPMMIOINFO pmmioinfo, DWORD fdwOpen)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HMMIO__* mmioOpenA(sbyte* pszFileName, _MMIOINFO* pmmioinfo, uint fdwOpen);

	// LONG __stdcall mmioSeek(HMMIO hmmio, LONG lOffset, int iOrigin)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int mmioSeek(HMMIO__* hmmio, int lOffset, int iOrigin);

	// MMRESULT __stdcall mmioSetInfo(HMMIO hmmio, LPMMIOINFO pmmioinfo, UINT fuInfo)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioSetInfo(HMMIO__* hmmio, _MMIOINFO* pmmioinfo, uint fuInfo);

	// MMRESULT __stdcall mmioAdvance(HMMIO hmmio, LPMMIOINFO pmmioinfo, UINT fuAdvance)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioAdvance(HMMIO__* hmmio, _MMIOINFO* pmmioinfo, uint fuAdvance);

	// MMRESULT __stdcall mmioGetInfo(HMMIO hmmio, LPMMIOINFO pmmioinfo, UINT fuInfo)
	[DllImport("winmm.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint mmioGetInfo(HMMIO__* hmmio, _MMIOINFO* pmmioinfo, uint fuInfo);

	// DWORD __cdecl WinMainCRTStartup()
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint _WinMainCRTStartup();

	// ULONG IUnknown::Release()
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint IUnknown_Release(IUnknown* @this);

	// HRESULT IDirect3D9::CreateDevice(UINT Adapter, D3DDEVTYPE DeviceType, HWND hFocusWindow, DWORD BehaviorFlags, D3DPRESENT_PARAMETERS* pPresentationParameters, IDirect3DDevice9** ppReturnedDeviceInterface)
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3D9_CreateDevice(IDirect3D9* @this, uint Adapter, int DeviceType, HWND__* hFocusWindow, uint BehaviorFlags, _D3DPRESENT_PARAMETERS_* pPresentationParameters, IDirect3DDevice9** ppReturnedDeviceInterface);

	// HRESULT IDirect3DDevice9::Clear(DWORD Count, const D3DRECT* pRects, DWORD Flags, D3DCOLOR Color, float Z, DWORD Stencil)
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3DDevice9_Clear(IDirect3DDevice9* @this, uint Count, void* pRects, uint Flags, uint Color, float Z, uint Stencil);

	// HRESULT IDirect3DDevice9::BeginScene()
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3DDevice9_BeginScene(IDirect3DDevice9* @this);

	// HRESULT IDirect3DDevice9::EndScene()
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3DDevice9_EndScene(IDirect3DDevice9* @this);

	// HRESULT IDirect3DDevice9::Present(const RECT* pSourceRect, const RECT* pDestRect, HWND hDestWindowOverride, const RGNDATA* pDirtyRegion)
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3DDevice9_Present(IDirect3DDevice9* @this, tagRECT* pSourceRect, tagRECT* pDestRect, HWND__* hDestWindowOverride, void* pDirtyRegion);

	// HRESULT IDirect3DDevice9::SetTransform(D3DTRANSFORMSTATETYPE State, const D3DMATRIX* pMatrix)
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3DDevice9_SetTransform(IDirect3DDevice9* @this, int State, D3DXMATRIX* pMatrix);

	// HRESULT IDirect3DDevice9::SetMaterial(const D3DMATERIAL9* pMaterial)
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3DDevice9_SetMaterial(IDirect3DDevice9* @this, _D3DMATERIAL9* pMaterial);

	// HRESULT IDirect3DDevice9::SetTexture(DWORD Stage, IDirect3DBaseTexture9* pTexture)
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3DDevice9_SetTexture(IDirect3DDevice9* @this, uint Stage, IDirect3DTexture9* pTexture);

	// HRESULT IDirect3DDevice9::SetTextureStageState(DWORD Stage, D3DTEXTURESTAGESTATETYPE Type, DWORD Value)
	[DllImport("d3d9.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirect3DDevice9_SetTextureStageState(IDirect3DDevice9* @this, uint Stage, int Type, uint Value);

	// void* ID3DXBuffer::GetBufferPointer()
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* ID3DXBuffer_GetBufferPointer(ID3DXBuffer* @this);

	// HRESULT ID3DXMesh::DrawSubset(DWORD AttribId)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXMesh_DrawSubset(ID3DXMesh* @this, uint AttribId);

	// DWORD ID3DXMesh::GetNumFaces()
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint ID3DXMesh_GetNumFaces(ID3DXMesh* @this);

	// DWORD ID3DXMesh::GetNumVertices()
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint ID3DXMesh_GetNumVertices(ID3DXMesh* @this);

	// DWORD ID3DXMesh::GetFVF()
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint ID3DXMesh_GetFVF(ID3DXMesh* @this);

	// HRESULT ID3DXMesh::LockVertexBuffer(DWORD Flags, LPVOID* ppData)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXMesh_LockVertexBuffer(ID3DXMesh* @this, uint Flags, void** ppData);

	// HRESULT ID3DXMesh::UnlockVertexBuffer()
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXMesh_UnlockVertexBuffer(ID3DXMesh* @this);

	// HRESULT ID3DXMesh::LockIndexBuffer(DWORD Flags, LPVOID* ppData)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXMesh_LockIndexBuffer(ID3DXMesh* @this, uint Flags, void** ppData);

	// HRESULT ID3DXMesh::UnlockIndexBuffer()
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXMesh_UnlockIndexBuffer(ID3DXMesh* @this);

	// DWORD ID3DXSkinInfo::GetNumBones()
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint ID3DXSkinInfo_GetNumBones(ID3DXSkinInfo* @this);

	// LPCSTR ID3DXSkinInfo::GetBoneName(DWORD Bone)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern sbyte* ID3DXSkinInfo_GetBoneName(ID3DXSkinInfo* @this, uint Bone);

	// HRESULT ID3DXSprite::Begin(DWORD Flags)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXSprite_Begin(ID3DXSprite* @this, uint Flags);

	// HRESULT ID3DXSprite::SetTransform(const D3DXMATRIX* pTransform)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXSprite_SetTransform(ID3DXSprite* @this, D3DXMATRIX* pTransform);

	// HRESULT ID3DXSprite::Draw(LPDIRECT3DTEXTURE9 pTexture, const RECT* pSrcRect, const D3DXVECTOR3* pCenter, const D3DXVECTOR3* pPosition, D3DCOLOR Color)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXSprite_Draw(ID3DXSprite* @this, IDirect3DTexture9* pTexture, tagRECT* pSrcRect, D3DXVECTOR3* pCenter, D3DXVECTOR3* pPosition, uint Color);

	// HRESULT ID3DXSprite::End()
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXSprite_End(ID3DXSprite* @this);

	// INT ID3DXFont::DrawTextA(LPD3DXSPRITE pSprite, LPCSTR pString, INT Count, LPRECT pRect, DWORD Format, D3DCOLOR Color)
	[DllImport("d3dx9_43.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int ID3DXFont_DrawTextA(ID3DXFont* @this, ID3DXSprite* pSprite, sbyte* pString, int Count, tagRECT* pRect, uint Format, uint Color);

	// HRESULT IDirectSound8::SetCooperativeLevel(HWND hwnd, DWORD dwLevel)
	[DllImport("dsound.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirectSound8_SetCooperativeLevel(IDirectSound8* @this, HWND__* hwnd, uint dwLevel);

	// HRESULT IDirectSound8::CreateSoundBuffer(LPCDSBUFFERDESC pcDSBufferDesc, LPDIRECTSOUNDBUFFER* ppDSBuffer, LPUNKNOWN pUnkOuter)
	[DllImport("dsound.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirectSound8_CreateSoundBuffer(IDirectSound8* @this, _DSBUFFERDESC* pcDSBufferDesc, IDirectSoundBuffer** ppDSBuffer, IUnknown* pUnkOuter);

	// HRESULT IDirectSoundBuffer::Lock(DWORD dwOffset, DWORD dwBytes, LPVOID* ppvAudioPtr1, LPDWORD pdwAudioBytes1, LPVOID* ppvAudioPtr2, LPDWORD pdwAudioBytes2, DWORD dwFlags)
	[DllImport("dsound.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirectSoundBuffer_Lock(IDirectSoundBuffer* @this, uint dwOffset, uint dwBytes, void** ppvAudioPtr1, uint* pdwAudioBytes1, void** ppvAudioPtr2, uint* pdwAudioBytes2, uint dwFlags);

	// HRESULT IDirectSoundBuffer::Unlock(LPVOID pvAudioPtr1, DWORD dwAudioBytes1, LPVOID pvAudioPtr2, DWORD dwAudioBytes2)
	[DllImport("dsound.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirectSoundBuffer_Unlock(IDirectSoundBuffer* @this, void* pvAudioPtr1, uint dwAudioBytes1, void* pvAudioPtr2, uint dwAudioBytes2);

	// HRESULT IDirectSoundBuffer::Play(DWORD dwReserved1, DWORD dwPriority, DWORD dwFlags)
	[DllImport("dsound.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirectSoundBuffer_Play(IDirectSoundBuffer* @this, uint dwReserved1, uint dwPriority, uint dwFlags);

	// HRESULT IDirectSoundBuffer::Stop()
	[DllImport("dsound.dll")]
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int IDirectSoundBuffer_Stop(IDirectSoundBuffer* @this);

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
		(*(ushort*) @this) = (*(ushort*) source);
		return @this;
	}

	// D3DXVECTOR3::D3DXVECTOR3 (D3DXVECTOR3* this, float x, float y, float z)
	public static D3DXVECTOR3* fj(D3DXVECTOR3* @this, float x, float y, float z)
	{
		(*(float*) @this) = x;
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
		(*(int*) @this) = 0x0;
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
		return (*(int*) (((byte *)@this + 0x44L)));
	}

	// void CGameMain::UpdateDirectory()
	public static void fw(CGameMain* @this) {
		SetCurrentDirectoryA((sbyte*) (((byte *)@this + 8)));
	}

	// HWND__* CGameMain::GetHwnd()
	public static HWND__* fx(CGameMain* @this) {
		return (HWND__*)(*(int*) (((byte *)@this + 0x108L)));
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

	// void CXFile::~CXFile()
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
			byte* triangle = (byte*)((*(int*) (((byte *)@this + 0x50L))) + (int)(i * 108u));
			D3DXVec3TransformCoord((D3DXVECTOR3*)(triangle), (D3DXVECTOR3*) (triangle), (D3DXMATRIX*)mRot);
			D3DXVec3TransformCoord((D3DXVECTOR3*)(triangle + 0x20L), (D3DXVECTOR3*) (triangle + 0x20L), (D3DXMATRIX*)mRot);
			D3DXVec3TransformCoord((D3DXVECTOR3*)(triangle + 0x40L), (D3DXVECTOR3*) (triangle + 0x40L), (D3DXMATRIX*)mRot);
			D3DXVec3TransformCoord((D3DXVECTOR3*)(triangle + 0x60L), (D3DXVECTOR3*) (triangle + 0x60L), (D3DXMATRIX*)mRot);
		}
	}

	// void CFont::~CFont()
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
		return (float)acos((double)_X);
	}

	// float sqrtf (float _X)
	public static float sqrtf( float _X)
	{
		return (float)sqrt((double)_X);
	}

	// float acos (float _X)
	public static float acos( float _X)
	{
		return acosf(_X);
	}

	// _D3DXMATRIXA16::_D3DXMATRIXA16 (_D3DXMATRIXA16* this, D3DXMATRIX* source)
	public static _D3DXMATRIXA16* ia(_D3DXMATRIXA16* @this, D3DXMATRIX* source)
	{
		memcpy(@this, source, 0x40);
		return @this;
	}

	// float D3DXVec3Length(D3DXVECTOR3 *pV)
	public static float D3DXVec3Length(D3DXVECTOR3* pV)
	{
		return sqrtf(((((((*(float*) pV)) * ((*(float*) pV))) + ((((*(float*) ((byte*)pV + 0x4L))) * ((*(float*) ((byte*)pV + 0x4L)))))) + ((((*(float*) ((byte*)pV + 0x8L))) * ((*(float*) ((byte*)pV + 0x8L))))))));
	}

	// float D3DXVec3Dot(D3DXVECTOR3 *pV1, D3DXVECTOR3 *pV2)
	public static float D3DXVec3Dot(D3DXVECTOR3* pV1, D3DXVECTOR3* pV2)
	{
		return ((((((*(float*) pV1)) * ((*(float*) pV2))) + ((((*(float*) ((byte*)pV1 + 0x4L))) * ((*(float*) ((byte*)pV2 + 0x4L)))))) + ((((*(float*) ((byte*)pV1 + 0x8L))) * ((*(float*) ((byte*)pV2 + 0x8L)))))));
	}

	// D3DXVECTOR3 *D3DXVec3Subtract(D3DXVECTOR3 *pOut, D3DXVECTOR3 *pV1, D3DXVECTOR3 *pV2)
	public static D3DXVECTOR3* D3DXVec3Subtract(D3DXVECTOR3* pOut, D3DXVECTOR3* pV1, D3DXVECTOR3* pV2)
	{
		*(float*)pOut = (((*(float*) pV1)) - ((*(float*) pV2)));
		*(float*)((byte*)pOut + 0x4L) = ((((*(float*) ((byte*)pV1 + 0x4L)))) - (((*(float*) ((byte*)pV2 + 0x4L)))));
		*(float*)((byte*)pOut + 0x8L) = ((((*(float*) ((byte*)pV1 + 0x8L)))) - (((*(float*) ((byte*)pV2 + 0x8L)))));
		return pOut;
	}

	// D3DXVECTOR3* CMatrix::GetPosition(D3DXVECTOR3* pOut)
	public static D3DXVECTOR3* ib(CMatrix* @this, D3DXVECTOR3* pOut)
	{
		fj(pOut, (*(float*) (((byte *)@this + 0x80L))), (*(float*) (((byte *)@this + 0x84L))), (*(float*) (((byte *)@this + 0x88L))));
		return pOut;
	}

	// void CMatrix::Normalize(D3DXVECTOR3 *lpvDest, D3DXVECTOR3 *lpvSrc)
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
		fj((D3DXVECTOR3*)((byte*)@this + 0x18L));
		fh((D3DXMATRIX*)((byte*)@this + 0x24L));
		fh((D3DXMATRIX*)((byte*)@this + 0x64L));
		// The memset runs after the member constructors and zeroes all 0xa4 bytes, including the
		// vector and both matrices they just set up.
		memset( @this, 0x0, 0xa4);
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
		memset((byte*)pCModel + 0x1a8L, 0x0, 0x50);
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

	// void CMatrix::Move(float x, float y, float z)
	public static void jd(CMatrix* @this, float x, float y, float z)
	{
		CMatrix* pCMatrix = @this;
		(*(float*) (((byte *)pCMatrix + 0x80L))) = ((*(float*) (((byte *)pCMatrix + 0x80L))) + (x));
		(*(float*) (((byte *)pCMatrix + 0x84L))) = ((*(float*) (((byte *)pCMatrix + 0x84L))) + (y));
		(*(float*) (((byte *)pCMatrix + 0x88L))) = ((*(float*) (((byte *)pCMatrix + 0x88L))) + (z));
	}

	// void CStage::~CStage()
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
		(*(int*) (((byte *)@this + 0x4L))) = (*(int*) @this);
	}

	// void CChara::~CChara()
	public static void jm(CChara* @this) {
		mb(@this);
	}

	// void CSky::~CSky()
	public static void jn(CSky* @this) {
		hj((CXFile*)@this);
		ke((CTexture*) (((byte *)@this + 0x54L)));
		ke((CTexture*) (((byte *)@this + 0x88L)));
	}

	// void CSky::UVMove(float plus)
	public static void jq(CSky* @this, float plus) {
		CSky* pCSky = @this;
		(*(float*) (((byte *)pCSky + 0xfcL))) = ((*(float*) (((byte *)pCSky + 0xfcL))) + (plus));

		// Wraps the scroll offset by subtracting 1; for example 1.25 becomes 0.25, where the
		// texture continues.
		float offset = (*(float*) (((byte *)pCSky + 0xfcL)));
		if ((offset > 1.0f)) {
			(*(float*) (((byte *)pCSky + 0xfcL))) = ((*(float*) (((byte *)pCSky + 0xfcL)))) - 1.0f;
		}
	}

	// CFile::CFile(CFile *this)
	public static CFile* jr(CFile* @this) {
		(*(int*) @this) = 0x0;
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
		ll((CPartsObjList*) (((byte *)@this + 0x54L)));
		mb((CChara*)((byte*)@this + 0x400L));
		od((CTimer*)((byte*)@this + 0x76cL));
		ke((CTexture*) (((byte *)@this + 0x808L)));
		ke((CTexture*) (((byte *)@this + 0x7dcL)));
		it((CModel*)((byte*)@this + 0x1fcL));
		pb((CSSound*) (((byte *)@this + 0x7bcL)));
		pb((CSSound*) (((byte *)@this + 0x7c4L)));
		pb((CSSound*) (((byte *)@this + 0x7ccL)));
	}

	// float sinf (float _X)
	public static float sinf( float _X)
	{
		return (float)sin((double)_X);
	}

	// float sin (float _X)
	public static float sin( float _X)
	{
		return sinf(_X);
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
		memset((byte*)pCTexture + 0x8L, 0x0, 0x1c);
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
		fh((D3DXMATRIX*)((byte*)@this + 0x4L));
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
		(*(int*) (((byte *)pCPartsObject + 0x18L))) = -1;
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
			(*(int*) @this) = (int)(pParts);
			result = 0x1;
		}
		return result;
	}

	// int CPartsObject::vSetNo(uint No)
	public static int la( CPartsObject* @this, uint No) {
		(*(int*) (((byte *)@this + 0x18L))) = (int)(No);
		return 0x1;
	}

	// int CPartsObject::vSetParts(CParts *pParts, uint No, D3DXMATRIX *mat, int workflg)
	public static int lc( CPartsObject* @this, CParts* pParts, uint No, D3DXMATRIX* mat, int workflg) {
		int result;
		if ((kz(@this, pParts) == 0x0)) {
			result = 0x0;
		} else {
			la(@this, No);
			lb(@this, mat);
			(*(int*) (((byte *)@this + 0x5cL))) = (int)(workflg);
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
		(*(float*) (((byte *)@this + 0x50L))) = sin((float)timeGetTime() / 2000.0f) * 100.0f + 100.0f;
	}

	// void CPartsObject::vControlMode5()
	public static void li(CPartsObject* @this) {
		(*(float*) (((byte *)@this + 0x4cL))) = sin((float)timeGetTime() / 2000.0f) * 100.0f + 100.0f;
	}

	// void CPartsObject::vControlMode6()
	public static void lj(CPartsObject* @this) {
		(*(float*) (((byte *)@this + 0x54L))) = sin((float)timeGetTime() / 2000.0f) * 100.0f + 100.0f;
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
		memcpy(@this, source, 0x40);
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
		return (*(int*) (((byte *)@this + 0x4cL)));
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
		return (float)tan((double)_X);
	}

	// float tan (float _X)
	public static float tan( float _X)
	{
		return tanf(_X);
	}

	// void CCamera::GetView(D3DXMATRIX *view)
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
		// Only ids 0 and 1, the two slots the destructor releases, are accepted; a negative id is
		// not rejected and would address memory before the first texture slot.
		if ((id > 0x1)) {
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
		(*(float*) @this) = r;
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
			red = (uint)(((*(float*) pColor)) * 255.0f + 0.5f);
		}
		uint green;
		if ((((*(float*) ((byte*)pColor + 0x4L))) >= 1.0f)) {
			green = 0xff;
		} else if ((((*(float*) ((byte*)pColor + 0x4L))) <= 0.0f)) {
			green = 0x0;
		} else {
			green = (uint)(((*(float*) ((byte*)pColor + 0x4L))) * 255.0f + 0.5f);
		}
		uint blue;
		if ((((*(float*) ((byte*)pColor + 0x8L))) >= 1.0f)) {
			blue = 0xff;
		} else if ((((*(float*) ((byte*)pColor + 0x8L))) <= 0.0f)) {
			blue = 0x0;
		} else {
			blue = (uint)(((*(float*) ((byte*)pColor + 0x8L))) * 255.0f + 0.5f);
		}
		uint alpha;
		if ((((*(float*) ((byte*)pColor + 0xcL))) >= 1.0f)) {
			alpha = 0xff;
		} else if ((((*(float*) ((byte*)pColor + 0xcL))) <= 0.0f)) {
			alpha = 0x0;
		} else {
			alpha = (uint)(((*(float*) ((byte*)pColor + 0xcL))) * 255.0f + 0.5f);
		}
		// Packed as ARGB; opaque red (1,0,0,1) gives 0xFFFF0000.
		return alpha << 24 | red << 16 | green << 8 | blue;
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
		return kg((CTexture*) (((byte *)@this + 0x4L)), fname, ((uint)(wid)), ((uint)(hei)), color);
	}

	// void CTimer::Init(int Second)
	public static void of( CTimer* @this, int Second) {
		(*(int*) @this) = Second;	
	}

	// void CTimer::Update()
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
		return (IDirectSound8*)(*(int*) @this);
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

	// void CSound::~CSound()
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
		(*(int*) @this) = 0x0;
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
		// A format block and mmio handle from an earlier Open are freed and closed first so
		// reopening does not leak them.
		pj(@this);
		if (((*(int*) @this) != 0x0)) {
			delete((void*)(*(int*) @this));
			(*(int*) @this) = 0x0;
		}
		int result = WaveOpenFile(strFilename, (HMMIO__**)((byte*)@this + 0x4L), (tWAVEFORMATEX**)@this, (_MMCKINFO*)((byte*)@this + 0x1cL));
		if ((result < 0x0)) {
			return result;
		}
		return ph(@this);
	}

	// int WaveSoundRead::WaveStartDataRead()
	public static int ph(CWaveSoundRead* @this)
	{
		return WaveStartDataRead((HMMIO__**)((byte*)@this + 0x4L), (_MMCKINFO*)((byte*)@this + 0x8L), (_MMCKINFO*)((byte*)@this + 0x1cL));
	}

	// int WaveSoundRead::WaveReadFile(uint nSizeToRead, byte *pbData, uint *pnSizeRead)
	public static int pi( CWaveSoundRead* @this, uint nSizeToRead, byte* pbData, uint* pnSizeRead)
	{
		return WaveReadFile((*(int*) (((byte *)@this + 0x4L))), nSizeToRead, pbData, (_MMCKINFO*) (((byte *)@this + 0x8L)), pnSizeRead);
	}

	// int WaveSoundRead::DestroyObject()
	public static int pj(CWaveSoundRead* @this) {
		// Closes the handle and clears the field, so calling this twice closes it only once.
		mmioClose((HMMIO__*)(*(int*) (((byte *)@this + 0x4L))), 0x0);
		(*(int*) (((byte *)@this + 0x4L))) = 0x0;
		return 0x0;
	}

	// The running CGameMain and its device, for the scenes and the loaders
	public static CGameMain* pGameMain;
	public static IDirect3DDevice9* pDevice;
	// The key table of the frame before, for key presses
	public static byte* pKeyOld = (byte*)@new(0x100);

	// The strings the program hands to Windows and its loaders
	public static sbyte* sGame = (sbyte*)Marshal.StringToHGlobalAnsi("Game");
	public static sbyte* sError = (sbyte*)Marshal.StringToHGlobalAnsi("Error");
	public static sbyte* sData = (sbyte*)Marshal.StringToHGlobalAnsi("data");
	public static sbyte* sTitleBmp = (sbyte*)Marshal.StringToHGlobalAnsi("title.bmp");
	public static sbyte* sFace = (sbyte*)Marshal.StringToHGlobalAnsi("Arial");
	public static sbyte* sCursor = (sbyte*)Marshal.StringToHGlobalAnsi("> ");
	public static sbyte* sSpace = (sbyte*)Marshal.StringToHGlobalAnsi("  ");
	public static sbyte* sStage1 = (sbyte*)Marshal.StringToHGlobalAnsi("STAGE 1");
	public static sbyte* sStage2 = (sbyte*)Marshal.StringToHGlobalAnsi("STAGE 2");
	public static sbyte* sStage1X = (sbyte*)Marshal.StringToHGlobalAnsi("stage1.x");
	public static sbyte* sStage2X = (sbyte*)Marshal.StringToHGlobalAnsi("stage2.x");
	public static sbyte* sSkyX = (sbyte*)Marshal.StringToHGlobalAnsi("sky.x");
	public static sbyte* sSkyBmp = (sbyte*)Marshal.StringToHGlobalAnsi("sky.bmp");
	public static sbyte* sPartsX = (sbyte*)Marshal.StringToHGlobalAnsi("parts.x");
	public static sbyte* sCharaX = (sbyte*)Marshal.StringToHGlobalAnsi("chara.x");
	public static sbyte* sClockBmp = (sbyte*)Marshal.StringToHGlobalAnsi("clock.bmp");
	public static sbyte* sNeedleBmp = (sbyte*)Marshal.StringToHGlobalAnsi("needle.bmp");
	public static sbyte* sBgmWav = (sbyte*)Marshal.StringToHGlobalAnsi("bgm.wav");
	public static sbyte* sTimeupWav = (sbyte*)Marshal.StringToHGlobalAnsi("timeup.wav");

	// int WinMain() - starts the game, runs the frame loop until WM_QUIT and releases everything
	public static int Main()
	{
		CGameMain* pCGameMain = (CGameMain*)memset(@new(0x340), 0x0, 0x340);
		fz(pCGameMain);
		tagMSG msg;
		while (true) {
			if (PeekMessageA(&msg, null, 0x0, 0x0, 0x0) != 0) {
				if (GetMessageA(&msg, null, 0x0, 0x0) == 0) {
					break;
				}
				TranslateMessage(&msg);
				DispatchMessageA(&msg);
			} else if (fm((CFPS*)pCGameMain, timeGetTime())) {
				ga(pCGameMain);
				fo((CFPS*)pCGameMain, timeGetTime());
			}
		}
		gf(pCGameMain);
		delete(pCGameMain);
		return (*(int*) (((byte *)&msg + 0x8L)));
	}

	// LRESULT CALLBACK WndProc(HWND hWnd, UINT uMsg, WPARAM wParam, LPARAM lParam)
	public static int WndProc(HWND__* hWnd, uint uMsg, uint wParam, int lParam)
	{
		// WM_DESTROY ends the message loop
		if (uMsg == 0x2) {
			PostQuitMessage(0x0);
			return 0x0;
		}
		return DefWindowProcA(hWnd, uMsg, wParam, lParam);
	}

	public delegate int WNDPROC(HWND__* hWnd, uint uMsg, uint wParam, int lParam);
	public static WNDPROC pWndProc = WndProc;

	// SAFE_RELEASE(p) - releases the interface kept in a field and clears the field
	public static void SAFE_RELEASE(int* pp)
	{
		if ((*pp) != 0x0) {
			IUnknown_Release((IUnknown*)(*pp));
			(*pp) = 0x0;
		}
	}

	// void CGameMain::InitAll() - the window, Direct3D, DirectSound and the title
	public static void fz(CGameMain* @this)
	{
		pGameMain = @this;
		fk((CFPS*)@this);
		GetCurrentDirectoryA(0x100, (sbyte*) (((byte *)@this + 0x8L)));
		go((CWindow*) (((byte *)@this + 0x10cL)));
		gj((CDirectGraphics*) (((byte *)@this + 0x13cL)));
		ok((CSound*) (((byte *)@this + 0x150L)));
		(*(int*) (((byte *)@this + 0x108L))) = (int)gq((CWindow*) (((byte *)@this + 0x10cL)), sGame);
		gk((CDirectGraphics*) (((byte *)@this + 0x13cL)), fx(@this));
		om((CSound*) (((byte *)@this + 0x150L)), fx(@this));
		(*(int*) (((byte *)@this + 0x334L))) = (int)iw((CTitle*)@new(0x3c));
		timeBeginPeriod(0x1);
	}

	// void CGameMain::Frame() - the scenes on this frame's keys, the scene switch, and the keys kept for the next frame
	public static void ga(CGameMain* @this)
	{
		gg(@this);
		ge(@this);
		memcpy(pKeyOld, (byte*)@this + 0x234L, 0x100);
	}

	// void CGameMain::ChangeScene() - at most one switch a frame: title to stage select, stage select to game, game to title
	public static void ge(CGameMain* @this)
	{
		CTitle* pCTitle = (CTitle*)(*(int*) (((byte *)@this + 0x334L)));
		CStageSelect* pCStageSelect = (CStageSelect*)(*(int*) (((byte *)@this + 0x338L)));
		CGame* pCGame = (CGame*)(*(int*) (((byte *)@this + 0x33cL)));
		if ((pCTitle != null) && ((*(int*) pCTitle) == 0x1)) {
			gb(pCTitle, 0x1);
			(*(int*) (((byte *)@this + 0x334L))) = 0x0;
			(*(int*) (((byte *)@this + 0x338L))) = (int)nk((CStageSelect*)@new(0x10c));
		} else if ((pCStageSelect != null) && ((*(int*) pCStageSelect) >= 0x0)) {
			(*(int*) (((byte *)@this + 0x33cL))) = (int)jt((CGame*)memset(@new(0xac8), 0x0, 0xac8), (*(int*) pCStageSelect));
			gd(pCStageSelect, 0x1);
			(*(int*) (((byte *)@this + 0x338L))) = 0x0;
		} else if ((pCGame != null) && ((*(int*) pCGame) >= 0x0)) {
			gc(pCGame, 0x1);
			(*(int*) (((byte *)@this + 0x33cL))) = 0x0;
			(*(int*) (((byte *)@this + 0x334L))) = (int)iw((CTitle*)@new(0x3c));
		}
	}

	// void CGameMain::DestroyAll() - the scenes, sound and graphics
	public static void gf(CGameMain* @this)
	{
		if ((*(int*) (((byte *)@this + 0x334L))) != 0x0) {
			gb((CTitle*)(*(int*) (((byte *)@this + 0x334L))), 0x1);
		}
		if ((*(int*) (((byte *)@this + 0x338L))) != 0x0) {
			gd((CStageSelect*)(*(int*) (((byte *)@this + 0x338L))), 0x1);
		}
		if ((*(int*) (((byte *)@this + 0x33cL))) != 0x0) {
			gc((CGame*)(*(int*) (((byte *)@this + 0x33cL))), 0x1);
		}
		ol((CSound*) (((byte *)@this + 0x150L)));
		gl((CDirectGraphics*) (((byte *)@this + 0x13cL)));
		timeEndPeriod(0x1);
	}

	// bool CGameMain::KeyDown(int vk) - the key is down in this frame's key table
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool fv(CGameMain* @this, int vk)
	{
		return ((*(byte*) (((byte *)@this + 0x234L + vk))) & 0x80) != 0x0;
	}

	// bool CGameMain::KeyPush(int vk) - the key is down now and was up the frame before
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool fy(CGameMain* @this, int vk)
	{
		return fv(@this, vk) && ((pKeyOld[vk] & 0x80) == 0x0);
	}

	// HWND CWindow::Create(LPCSTR name) - registers the class and opens a window with a 640x480 client area
	public static HWND__* gq(CWindow* @this, sbyte* name)
	{
		byte* pWndClass = (byte*)@this + 0x4L;
		(*(int*) (pWndClass + 0x4L)) = (int)Marshal.GetFunctionPointerForDelegate(pWndProc);
		(*(int*) (pWndClass + 0x14L)) = (int)LoadIconA(null, (sbyte*)0x7f00);
		(*(int*) (pWndClass + 0x18L)) = (int)LoadCursorA(null, (sbyte*)0x7f00);
		(*(int*) (pWndClass + 0x1cL)) = (int)GetStockObject(0x4);
		(*(int*) (pWndClass + 0x24L)) = (int)name;
		RegisterClassA((tagWNDCLASSA*)pWndClass);
		tagRECT rect;
		int* pRect = (int*)&rect;
		SetRect(&rect, 0x0, 0x0, 640, 480);
		AdjustWindowRect(&rect, 0xcf0000, 0x0);
		HWND__* hwnd = CreateWindowExA(0x0, name, name, 0xcf0000, 0x0, 0x0, pRect[2] - pRect[0], pRect[3] - pRect[1], null, null, null, null);
		(*(int*) @this) = (int)hwnd;
		SetWindowPos(hwnd, null, 0x0, 0x0, pRect[2] - pRect[0], pRect[3] - pRect[1], 0x46);
		return hwnd;
	}

	// HRESULT CDirectGraphics::Create(HWND hwnd) - Direct3D, a windowed device with a depth buffer, and the projection
	public static int gk(CDirectGraphics* @this, HWND__* hwnd)
	{
		(*(int*) @this) = (int)Direct3DCreate9(0x20);
		_D3DPRESENT_PARAMETERS_ pp;
		(*(int*) (((byte *)&pp + 0x18L))) = 0x1;
		(*(int*) (((byte *)&pp + 0x1cL))) = (int)hwnd;
		(*(int*) (((byte *)&pp + 0x20L))) = 0x1;
		(*(int*) (((byte *)&pp + 0x24L))) = 0x1;
		(*(int*) (((byte *)&pp + 0x28L))) = 0x50;
		int result = IDirect3D9_CreateDevice((IDirect3D9*)(*(int*) @this), 0x0, 0x1, hwnd, 0x20, &pp, (IDirect3DDevice9**) (((byte *)@this + 0x4L)));
		if (result < 0x0) {
			return result;
		}
		pDevice = (IDirect3DDevice9*)(*(int*) (((byte *)@this + 0x4L)));
		D3DXMATRIX proj;
		D3DXMatrixPerspectiveFovLH(&proj, 0.785398f, 640.0f / 480.0f, 1.0f, 1000.0f);
		return IDirect3DDevice9_SetTransform(pDevice, 0x3, &proj);
	}

	// void CDirectGraphics::Destroy()
	public static void gl(CDirectGraphics* @this)
	{
		SAFE_RELEASE((int*) (((byte *)@this + 0x4L)));
		SAFE_RELEASE((int*)@this);
		pDevice = null;
	}

	// void CDirectGraphics::BeginDraw() - clears the back buffer and depth buffer and starts the scene
	public static void gm(CDirectGraphics* @this)
	{
		IDirect3DDevice9* pDev = (IDirect3DDevice9*)(*(int*) (((byte *)@this + 0x4L)));
		IDirect3DDevice9_Clear(pDev, 0x0, null, 0x3, 0xff000000, 1.0f, 0x0);
		IDirect3DDevice9_BeginScene(pDev);
	}

	// void CDirectGraphics::EndDraw() - ends the scene and shows it
	public static void gi(CDirectGraphics* @this)
	{
		IDirect3DDevice9* pDev = (IDirect3DDevice9*)(*(int*) (((byte *)@this + 0x4L)));
		IDirect3DDevice9_EndScene(pDev);
		IDirect3DDevice9_Present(pDev, null, null, null, null);
	}

	// CTitle::CTitle() - the title picture and its sprite
	public static CTitle* iw(CTitle* @this)
	{
		ft(@this);
		kc((CTexture*) (((byte *)@this + 0x4L)));
		fp((CSprite*) (((byte *)@this + 0x38L)));
		SetCurrentDirectoryA(sData);
		if (kg((CTexture*) (((byte *)@this + 0x4L)), sTitleBmp, 0x0, 0x0, 0x0) == 0x0) {
			MessageBoxA(fx(pGameMain), sTitleBmp, sError, 0x0);
		}
		fw(pGameMain);
		ms((CSprite*) (((byte *)@this + 0x38L)));
		return @this;
	}

	// void CTitle::DestroyObject()
	public static void fs(CTitle* @this)
	{
		ke((CTexture*) (((byte *)@this + 0x4L)));
		mt((CSprite*) (((byte *)@this + 0x38L)));
	}

	// void CTitle::Frame() - Escape quits, Enter goes on to the stage select; draws the picture
	public static void ix(int pCTitle)
	{
		if (fy(pGameMain, 0x1b)) {
			PostQuitMessage(0x0);
		} else if (fy(pGameMain, 0xd)) {
			(*(int*) pCTitle) = 0x1;
		}
		CDirectGraphics* pCDirectGraphics = (CDirectGraphics*) (((byte *)pGameMain + 0x13cL));
		D3DXMATRIX mat;
		gm(pCDirectGraphics);
		mu((CSprite*) (((byte *)pCTitle + 0x38L)), (CTexture*) (((byte *)pCTitle + 0x4L)), D3DXMatrixTranslation(&mat, 320.0f, 240.0f, 0.0f), 0xffffffff);
		gi(pCDirectGraphics);
	}

	// CStageSelect::CStageSelect() - no stage chosen yet, the cursor on stage 1, and the font
	public static CStageSelect* nk(CStageSelect* @this)
	{
		(*(int*) @this) = -1;
		gn(@this);
		hr((CFont*) (((byte *)@this + 0x8L)), 0x20);
		return @this;
	}

	// void CStageSelect::DestroyObject()
	public static void nj(CStageSelect* @this)
	{
		hq((CFont*) (((byte *)@this + 0x8L)));
	}

	// void CStageSelect::Frame() - Up and Down move the cursor over the two stages, Enter chooses; draws a line a stage
	public static void np(int pCStageSelect)
	{
		int* cursor = (int*) (((byte *)pCStageSelect + 0x4L));
		if (fy(pGameMain, 0x26) && ((*cursor) > 0x0)) {
			(*cursor) = (*cursor) - 0x1;
		}
		if (fy(pGameMain, 0x28) && ((*cursor) < 0x1)) {
			(*cursor) = (*cursor) + 0x1;
		}
		if (fy(pGameMain, 0xd)) {
			(*(int*) pCStageSelect) = (*cursor);
		}
		CDirectGraphics* pCDirectGraphics = (CDirectGraphics*) (((byte *)pGameMain + 0x13cL));
		CFont* pCFont = (CFont*) (((byte *)pCStageSelect + 0x8L));
		gm(pCDirectGraphics);
		for (int i = 0x0; i < 0x2; i = i + 0x1) {
			hu(pCFont, (i == (*cursor)) ? sCursor : sSpace);
			hu(pCFont, (i == 0x0) ? sStage1 : sStage2);
			ht(pCFont, 200, 200 + i * 40, 0xffffffff);
		}
		gi(pCDirectGraphics);
	}

	// HRESULT CFont::Create(int height) - the font, with an empty text
	public static int hr(CFont* @this, int height)
	{
		(*(sbyte*) (((byte *)@this + 0x4L))) = 0x0;
		return D3DXCreateFontA(pDevice, height, 0x0, 400, 0x1, 0x0, 0x1, 0x0, 0x0, 0x0, sFace, (ID3DXFont**)@this);
	}

	// void CFont::DestroyObject()
	public static void hs(CFont* @this)
	{
		SAFE_RELEASE((int*)@this);
	}

	// void CFont::Draw(int x, int y, DWORD color) - draws the text added so far at x, y and empties it
	public static void ht(CFont* @this, int x, int y, uint color)
	{
		tagRECT rect;
		SetRect(&rect, x, y, 640, 480);
		ID3DXFont_DrawTextA((ID3DXFont*)(*(int*) @this), null, (sbyte*) (((byte *)@this + 0x4L)), -1, &rect, 0x100, color);
		(*(sbyte*) (((byte *)@this + 0x4L))) = 0x0;
	}

	// int CTexture::Load(sbyte* fname, uint wid, uint hei, uint color) - the picture with its colour key; the rectangle takes its size
	public static int kg(CTexture* @this, sbyte* fname, uint wid, uint hei, uint color)
	{
		ke(@this);
		(*(int*) (((byte *)@this + 0x4L))) = (int)color;
		if (D3DXCreateTextureFromFileExA(pDevice, fname, wid, hei, 0x1, 0x0, 0x0, 0x1, 0x1, 0x1, color, (_D3DXIMAGE_INFO*) (((byte *)@this + 0x8L)), null, (IDirect3DTexture9**)@this) < 0x0) {
			return 0x0;
		}
		SetRect((tagRECT*) (((byte *)@this + 0x24L)), 0x0, 0x0, (*(int*) (((byte *)@this + 0x8L))), (*(int*) (((byte *)@this + 0xcL))));
		return 0x1;
	}

	// void CTexture::DestroyObject()
	public static void ke(CTexture* @this)
	{
		SAFE_RELEASE((int*)@this);
	}

	// HRESULT CSprite::Create()
	public static int ms(CSprite* @this)
	{
		return D3DXCreateSprite(pDevice, (ID3DXSprite**)@this);
	}

	// void CSprite::DestroyObject()
	public static void mt(CSprite* @this)
	{
		SAFE_RELEASE((int*)@this);
	}

	// HRESULT CSprite::Draw(CTexture* pCTexture, D3DXMATRIX* mat, DWORD color) - the whole texture centred where the matrix puts it
	public static int mu(CSprite* @this, CTexture* pCTexture, D3DXMATRIX* mat, uint color)
	{
		ID3DXSprite* pSprite = (ID3DXSprite*)(*(int*) @this);
		D3DXVECTOR3 center;
		fj(&center, (float)(*(int*) (((byte *)pCTexture + 0x2cL))) / 2.0f, (float)(*(int*) (((byte *)pCTexture + 0x30L))) / 2.0f, 0.0f);
		ID3DXSprite_Begin(pSprite, 0x10);
		ID3DXSprite_SetTransform(pSprite, mat);
		int result = ID3DXSprite_Draw(pSprite, (IDirect3DTexture9*)(*(int*) pCTexture), (tagRECT*) (((byte *)pCTexture + 0x24L)), &center, null, color);
		ID3DXSprite_End(pSprite);
		return result;
	}

	// int CXFile::Load(sbyte* fname) - the mesh, its materials and their textures
	public static int hi(CXFile* @this, sbyte* fname)
	{
		ID3DXBuffer* pBuffer = null;
		if (D3DXLoadMeshFromXA(fname, 0x110, pDevice, null, &pBuffer, null, (uint*) (((byte *)@this + 0xcL)), (ID3DXMesh**)@this) < 0x0) {
			return 0x0;
		}
		int count = (*(int*) (((byte *)@this + 0xcL)));
		byte* pD3DXMaterials = (byte*)ID3DXBuffer_GetBufferPointer(pBuffer);
		(*(int*) (((byte *)@this + 0x4L))) = (int)@new((uint)(count * 68));
		(*(int*) (((byte *)@this + 0x8L))) = (int)memset(@new((uint)(count * 4)), 0x0, (uint)(count * 4));
		for (int i = 0x0; i < count; i = i + 0x1) {
			// Each D3DXMATERIAL is a D3DMATERIAL9 and a texture file name; the ambient colour takes the diffuse one
			byte* pMaterial = (byte*)(*(int*) (((byte *)@this + 0x4L))) + i * 68;
			memcpy(pMaterial, pD3DXMaterials + i * 72, 68);
			memcpy(pMaterial + 0x10L, pMaterial, 0x10);
			if ((*(int*) (pD3DXMaterials + i * 72 + 68)) != 0x0) {
				D3DXCreateTextureFromFileA(pDevice, (sbyte*)(*(int*) (pD3DXMaterials + i * 72 + 68)), (IDirect3DTexture9**)((int*)(*(int*) (((byte *)@this + 0x8L))) + i));
			}
		}
		IUnknown_Release((IUnknown*)pBuffer);
		return 0x1;
	}

	// void CXFile::MakeTriangle() - the 108-byte triangles (three corners and their centre) and the bounding sphere
	public static void hd(CXFile* @this)
	{
		ID3DXMesh* pMesh = (ID3DXMesh*)(*(int*) @this);
		uint faces = ID3DXMesh_GetNumFaces(pMesh);
		uint stride = D3DXGetFVFVertexSize(ID3DXMesh_GetFVF(pMesh));
		byte* pVertices = null;
		ushort* pIndices = null;
		ID3DXMesh_LockVertexBuffer(pMesh, 0x10, (void**)&pVertices);
		ID3DXMesh_LockIndexBuffer(pMesh, 0x10, (void**)&pIndices);
		byte* pTable = (byte*)memset(@new(faces * 108u), 0x0, faces * 108u);
		for (uint i = 0x0; i < faces; i = i + 0x1) {
			byte* triangle = pTable + i * 108u;
			for (uint k = 0x0; k < 0x3; k = k + 0x1) {
				memcpy(triangle + k * 0x20u, pVertices + pIndices[i * 3u + k] * stride, 0xc);
			}
			lq((D3DXVECTOR3*)triangle, (D3DXVECTOR3*)(triangle + 0x60L), (D3DXVECTOR3*)(triangle + 0x20L));
			lp((D3DXVECTOR3*)(triangle + 0x60L), (D3DXVECTOR3*)(triangle + 0x40L));
			ls((D3DXVECTOR3*)(triangle + 0x60L), (D3DXVECTOR3*)(triangle + 0x60L), 3.0f);
		}
		(*(int*) (((byte *)@this + 0x4cL))) = (int)faces;
		(*(int*) (((byte *)@this + 0x50L))) = (int)pTable;
		D3DXComputeBoundingSphere((D3DXVECTOR3*)pVertices, ID3DXMesh_GetNumVertices(pMesh), stride, (D3DXVECTOR3*) (((byte *)@this + 0x10L)), (float*) (((byte *)@this + 0x1cL)));
		ID3DXMesh_UnlockIndexBuffer(pMesh);
		ID3DXMesh_UnlockVertexBuffer(pMesh);
	}

	// void CXFile::DestroyObject() - textures, materials, triangles and mesh
	public static void hj(CXFile* @this)
	{
		if ((*(int*) (((byte *)@this + 0x8L))) != 0x0) {
			for (int i = 0x0; i < (*(int*) (((byte *)@this + 0xcL))); i = i + 0x1) {
				SAFE_RELEASE((int*)(*(int*) (((byte *)@this + 0x8L))) + i);
			}
			delete((void*)(*(int*) (((byte *)@this + 0x8L))));
		}
		delete((void*)(*(int*) (((byte *)@this + 0x4L))));
		delete((void*)(*(int*) (((byte *)@this + 0x50L))));
		(*(int*) (((byte *)@this + 0x4L))) = 0x0;
		(*(int*) (((byte *)@this + 0x8L))) = 0x0;
		(*(int*) (((byte *)@this + 0x4cL))) = 0x0;
		(*(int*) (((byte *)@this + 0x50L))) = 0x0;
		SAFE_RELEASE((int*)@this);
	}

	// void CXFile::Draw(D3DXMATRIX* world, IDirect3DTexture9* pTexture) - each subset with its material, and its own texture unless one is given
	public static void hk(CXFile* @this, D3DXMATRIX* world, IDirect3DTexture9* pTexture)
	{
		if ((*(int*) @this) == 0x0) {
			return;
		}
		IDirect3DDevice9_SetTransform(pDevice, 0x100, world);
		for (int i = 0x0; i < (*(int*) (((byte *)@this + 0xcL))); i = i + 0x1) {
			IDirect3DDevice9_SetMaterial(pDevice, (_D3DMATERIAL9*)((byte*)(*(int*) (((byte *)@this + 0x4L))) + i * 68));
			IDirect3DDevice9_SetTexture(pDevice, 0x0, (pTexture != null) ? pTexture : (IDirect3DTexture9*)(*((int*)(*(int*) (((byte *)@this + 0x8L))) + i)));
			ID3DXMesh_DrawSubset((ID3DXMesh*)(*(int*) @this), (uint)i);
		}
	}

	// void CParts::DestroyObject()
	public static void hv(int pCParts)
	{
		hj((CXFile*)pCParts);
	}

	// void* CParts::`vector deleting destructor'(uint flags) - every part of the array, then the block with its count
	public static void* jx(CParts* @this, uint flags)
	{
		int* pBlock = (int*)@this - 1;
		for (int i = 0x0; i < (*pBlock); i = i + 0x1) {
			hv((int)@this + i * 0x58);
		}
		if ((flags & 0x1u) != 0u) {
			delete(pBlock);
		}
		return @this;
	}

	// void CPartsObjList::DeleteAll() - deletes every object of the list
	public static void ll(CPartsObjList* @this)
	{
		while ((*(int*) @this) != 0x0) {
			CPartsObject* pCPartsObject = (CPartsObject*)(*(int*) @this);
			(*(int*) @this) = (*(int*) (((byte *)pCPartsObject + 0x60L)));
			lm(pCPartsObject, 0x1);
		}
		jl(@this);
	}

	// void CPartsObject::vSetMatrix(D3DXMATRIX* mat)
	public static void lb(CPartsObject* @this, D3DXMATRIX* mat)
	{
		memcpy((byte*)@this + 0x1cL, mat, 0x40);
	}

	// void CPartsObject::vControlMode1() - turns a step about Y where it stands
	public static void lg(CPartsObject* @this)
	{
		D3DXMATRIX rot;
		ln(@this, D3DXMatrixRotationY(&rot, 0.02f));
	}

	// void CPartsObject::vControlMode2() - turns a step about X where it stands
	public static void lf(CPartsObject* @this)
	{
		D3DXMATRIX rot;
		ln(@this, D3DXMatrixRotationX(&rot, 0.02f));
	}

	// void CPartsObject::vControlMode3() - turns a step about Z where it stands
	public static void le(CPartsObject* @this)
	{
		D3DXMATRIX rot;
		ln(@this, D3DXMatrixRotationZ(&rot, 0.02f));
	}

	// void CPartsObject::vTurn(D3DXMATRIX* rot) - the rotation comes first, so the place in the matrix stays
	public static void ln(CPartsObject* @this, D3DXMATRIX* rot)
	{
		D3DXMatrixMultiply((D3DXMATRIX*) (((byte *)@this + 0x1cL)), rot, (D3DXMATRIX*) (((byte *)@this + 0x1cL)));
	}

	// void CSky::Draw() - the sky with its texture moved by the scroll offset
	public static void jo(CSky* @this)
	{
		D3DXMATRIX mat;
		D3DXMatrixIdentity(&mat);
		(*(float*) (((byte *)&mat + 0x20L))) = (*(float*) (((byte *)@this + 0xfcL)));
		IDirect3DDevice9_SetTransform(pDevice, 0x10, &mat);
		IDirect3DDevice9_SetTextureStageState(pDevice, 0x0, 0x18, 0x2);
		hk((CXFile*)@this, D3DXMatrixIdentity(&mat), (IDirect3DTexture9*)(*(int*) (((byte *)@this + 0x54L))));
		IDirect3DDevice9_SetTextureStageState(pDevice, 0x0, 0x18, 0x0);
	}

	// void CGame::LoadError(sbyte* fname) - names the file that failed to load and ends the game
	public static void jv(CGame* @this, sbyte* fname)
	{
		MessageBoxA((HWND__*)fu(@this), fname, sError, 0x0);
		(*(int*) @this) = 0x0;
	}

	// void CGame::Frame() - moves the player, the parts, the clock and the sky, then draws
	public static void ka(int pCGame)
	{
		byte* pGame = (byte*)pCGame;
		CMatrix* pPlayer = (CMatrix*) (pGame + 0xa30L);
		if (fy(pGameMain, 0x1b)) {
			(*(int*) pGame) = 0x0;
		}
		// The arrows move the player on x and z
		jd(pPlayer, (fv(pGameMain, 0x27) ? 0.1f : 0.0f) - (fv(pGameMain, 0x25) ? 0.1f : 0.0f), 0.0f, (fv(pGameMain, 0x26) ? 0.1f : 0.0f) - (fv(pGameMain, 0x28) ? 0.1f : 0.0f));
		// A ray down from high above puts the player on the stage's ground
		D3DXVECTOR3 pos, down;
		D3DXMATRIX mat;
		float dist;
		uint index;
		ib(pPlayer, &pos);
		(*(float*) (((byte *)&pos + 0x4L))) = (*(float*) (((byte *)&pos + 0x4L))) + 100.0f;
		if (ho((CXFile*) (pGame + 0x844L), &pos, fj(&down, 0.0f, -1.0f, 0.0f), &dist, &index, D3DXMatrixIdentity(&mat)) != 0x0) {
			(*(float*) (((byte *)pPlayer + 0x84L))) = (*(float*) (((byte *)&pos + 0x4L))) - dist;
		}
		jl((CPartsObjList*) (pGame + 0x54L));
		while ((*(int*) (pGame + 0x58L)) != 0x0) {
			ld((CPartsObject*)(*(int*) (pGame + 0x58L)));
			(*(int*) (pGame + 0x58L)) = (*(int*) ((byte*)(*(int*) (pGame + 0x58L)) + 0x60L));
		}
		// Time-up sounds once at tick 360, and the game ends 3 s later at tick 378
		og((CTimer*) (pGame + 0x76cL));
		float ticks = (*(float*) (pGame + 0x7a4L));
		if ((ticks >= 360.0f) && ((*(int*) (pGame + 0xac4L)) == 0x0)) {
			pd((CSSound*) (pGame + 0x7c4L), 0x0);
			(*(int*) (pGame + 0xac4L)) = 0x1;
		}
		if (ticks >= 378.0f) {
			(*(int*) pGame) = 0x0;
		}
		jq((CSky*) (pGame + 0x898L), 0.001f);
		// The character stands at the player, and the camera looks at it from behind and above
		ib(pPlayer, &pos);
		float x = (*(float*) &pos), y = (*(float*) (((byte *)&pos + 0x4L))), z = (*(float*) (((byte *)&pos + 0x8L)));
		D3DXMatrixTranslation((D3DXMATRIX*) (pGame + 0x4b0L), x, y, z);
		fj((D3DXVECTOR3*) (pGame + 0x9d8L), x, y + 5.0f, z - 10.0f);
		fj((D3DXVECTOR3*) (pGame + 0x9e4L), x, y, z);
		fj((D3DXVECTOR3*) (pGame + 0x9f0L), 0.0f, 1.0f, 0.0f);
		mq((CCamera*) (pGame + 0x998L), &mat);
		IDirect3DDevice9_SetTransform(pDevice, 0x2, &mat);
		jy((CGame*)pCGame);
	}

	// void CGame::Draw() - sky, stage, parts, character, and the clock with its needle
	public static void jy(CGame* @this)
	{
		byte* pGame = (byte*)@this;
		CDirectGraphics* pCDirectGraphics = (CDirectGraphics*) (((byte *)pGameMain + 0x13cL));
		D3DXMATRIX mat, rot;
		gm(pCDirectGraphics);
		jo((CSky*) (pGame + 0x898L));
		hk((CXFile*) (pGame + 0x844L), D3DXMatrixIdentity(&mat), null);
		for (byte* pObject = (byte*)(*(int*) (pGame + 0x54L)); pObject != null; pObject = (byte*)(*(int*) (pObject + 0x60L))) {
			hk((CXFile*)(*(int*) pObject), (D3DXMATRIX*) (pObject + 0x1cL), null);
		}
		me((CChara*) (pGame + 0x400L));
		// The needle turns a degree a tick; both take the colour of the blink channels
		D3DXCOLOR color;
		uint argb = ng(nf(&color, 1.0f, (float)(*(int*) (pGame + 0x7a8L)) / 255.0f, (float)(*(int*) (pGame + 0x7acL)) / 255.0f, 1.0f));
		D3DXMatrixTranslation(&mat, 560.0f, 80.0f, 0.0f);
		mu((CSprite*) (pGame + 0xac0L), (CTexture*) (pGame + 0x808L), &mat, argb);
		D3DXMatrixRotationZ(&rot, (*(float*) (pGame + 0x7a4L)) * 3.14159265f / 180.0f);
		mu((CSprite*) (pGame + 0xac0L), (CTexture*) (pGame + 0x770L), D3DXMatrixMultiply(&rot, &rot, &mat), argb);
		gi(pCDirectGraphics);
	}

	// void CGame::DestroyObject() - what jz releases, and the stage, sky and sprite
	public static void ju(CGame* @this)
	{
		jz(@this);
		jf((CStage*) (((byte *)@this + 0x844L)));
		jn((CSky*) (((byte *)@this + 0x898L)));
		mt((CSprite*) (((byte *)@this + 0xac0L)));
	}

	public delegate int CreateFrameProc(MY_HIERARCHY* @this, sbyte* Name, _D3DXFRAME** ppNewFrame);
	public delegate int CreateMeshContainerProc(MY_HIERARCHY* @this, sbyte* Name, _D3DXMESHDATA* pMeshData, _D3DXMATERIAL* pMaterials, void* pEffectInstances, uint NumMaterials, uint* pAdjacency, ID3DXSkinInfo* pSkinInfo, MYMESHCONTAINER** ppNewMeshContainer);
	public delegate int DestroyFrameProc(MY_HIERARCHY* @this, _D3DXFRAME* pFrameToFree);
	// The allocator's methods, kept alive for D3DX to call
	public static CreateFrameProc pCreateFrame = kn;
	public static CreateMeshContainerProc pCreateMeshContainer = kp;
	public static DestroyFrameProc pDestroyFrame = ko;

	// MY_HIERARCHY::MY_HIERARCHY() - the vtable D3DX calls: CreateFrame, CreateMeshContainer, DestroyFrame
	public static void il(MY_HIERARCHY* @this)
	{
		System.IntPtr* vtable = (System.IntPtr*)@new((uint)(System.IntPtr.Size * 3));
		vtable[0] = Marshal.GetFunctionPointerForDelegate(pCreateFrame);
		vtable[1] = Marshal.GetFunctionPointerForDelegate(pCreateMeshContainer);
		vtable[2] = Marshal.GetFunctionPointerForDelegate(pDestroyFrame);
		(*(int*) @this) = (int)vtable;
	}

	// LPSTR MY_HIERARCHY::CopyName(LPCSTR Name) - a new copy of a frame or container name
	public static sbyte* kw(sbyte* Name)
	{
		if (Name == null) {
			return null;
		}
		return strcpy((sbyte*)@new((uint)(lstrlenA(Name) + 1)), Name);
	}

	// HRESULT MY_HIERARCHY::CreateFrame(LPCSTR Name, LPD3DXFRAME* ppNewFrame) - a MYFRAME with a copy of the name
	public static int kn(MY_HIERARCHY* @this, sbyte* Name, _D3DXFRAME** ppNewFrame)
	{
		MYFRAME* pFrame = kl((MYFRAME*)memset(@new(0x90), 0x0, 0x90));
		(*(int*) pFrame) = (int)kw(Name);
		D3DXMatrixIdentity((D3DXMATRIX*) (((byte *)pFrame + 0x4L)));
		D3DXMatrixIdentity((D3DXMATRIX*) (((byte *)pFrame + 0x50L)));
		(*(int*) ppNewFrame) = (int)pFrame;
		return 0x0;
	}

	// HRESULT MY_HIERARCHY::CreateMeshContainer(...) - a MYMESHCONTAINER with the mesh, copies of the materials and adjacency, and the textures
	public static int kp(MY_HIERARCHY* @this, sbyte* Name, _D3DXMESHDATA* pMeshData, _D3DXMATERIAL* pMaterials, void* pEffectInstances, uint NumMaterials, uint* pAdjacency, ID3DXSkinInfo* pSkinInfo, MYMESHCONTAINER** ppNewMeshContainer)
	{
		byte* pContainer = (byte*)memset(@new(0x30), 0x0, 0x30);
		(*(int*) pContainer) = (int)kw(Name);
		memcpy(pContainer + 0x4L, pMeshData, 0x8);
		(*(int*) (pContainer + 0xcL)) = (int)memcpy(@new(NumMaterials * 72u), pMaterials, NumMaterials * 72u);
		(*(int*) (pContainer + 0x14L)) = (int)NumMaterials;
		uint faces = ID3DXMesh_GetNumFaces((ID3DXMesh*)(*(int*) (pContainer + 0x8L)));
		(*(int*) (pContainer + 0x18L)) = (int)memcpy(@new(faces * 12u), pAdjacency, faces * 12u);
		(*(int*) (pContainer + 0x1cL)) = (int)pSkinInfo;
		(*(int*) (pContainer + 0x24L)) = (int)memset(@new(NumMaterials * 4u), 0x0, NumMaterials * 4u);
		for (uint i = 0x0; i < NumMaterials; i = i + 0x1) {
			// The file name belongs to D3DX, so the copy keeps none
			int* pName = (int*)((byte*)(*(int*) (pContainer + 0xcL)) + i * 72u + 68);
			if ((*pName) != 0x0) {
				D3DXCreateTextureFromFileA(pDevice, (sbyte*)(*pName), (IDirect3DTexture9**)((int*)(*(int*) (pContainer + 0x24L)) + i));
			}
			(*pName) = 0x0;
		}
		(*(int*) ppNewMeshContainer) = (int)pContainer;
		return 0x0;
	}

	// HRESULT SKIN_MESH::DestroyMeshContainer(THING* pThing, LPD3DXMESHCONTAINER pMeshContainer) - frees a frame's containers
	public static int kq(SKIN_MESH* @this, THING* pThing, int pMeshContainer)
	{
		while (pMeshContainer != 0x0) {
			byte* pContainer = (byte*)pMeshContainer;
			pMeshContainer = (*(int*) (pContainer + 0x20L));
			delete((void*)(*(int*) pContainer));
			delete((void*)(*(int*) (pContainer + 0xcL)));
			delete((void*)(*(int*) (pContainer + 0x18L)));
			delete((void*)(*(int*) (pContainer + 0x24L)));
			delete((void*)(*(int*) (pContainer + 0x28L)));
			delete(pContainer);
		}
		return 0x0;
	}

	// void SKIN_MESH::ReleaseMeshContainer(MYMESHCONTAINER* pContainer, MYFRAME* pFrame) - its textures and mesh; the container stays readable
	public static void kt(SKIN_MESH* @this, MYMESHCONTAINER* pContainer, MYFRAME* pFrame)
	{
		for (int i = 0x0; i < (*(int*) (((byte *)pContainer + 0x14L))); i = i + 0x1) {
			SAFE_RELEASE((int*)(*(int*) (((byte *)pContainer + 0x24L))) + i);
		}
		SAFE_RELEASE((int*) (((byte *)pContainer + 0x8L)));
	}

	// void SKIN_MESH::UpdateFrameMatrices(LPD3DXFRAME pFrame, D3DXMATRIX* pParentMatrix) - each combined matrix is the frame's own times its parent's
	public static void kv(int pSkinMesh, int pFrame, D3DXMATRIX* pParentMatrix)
	{
		byte* pMyFrame = (byte*)pFrame;
		D3DXMatrixMultiply((D3DXMATRIX*) (pMyFrame + 0x50L), (D3DXMATRIX*) (pMyFrame + 0x4L), pParentMatrix);
		if ((*(int*) (pMyFrame + 0x48L)) != 0x0) {
			kv(pSkinMesh, (*(int*) (pMyFrame + 0x48L)), pParentMatrix);
		}
		if ((*(int*) (pMyFrame + 0x4cL)) != 0x0) {
			kv(pSkinMesh, (*(int*) (pMyFrame + 0x4cL)), (D3DXMATRIX*) (pMyFrame + 0x50L));
		}
	}

	// void CModel::DestroyObject() - the allocator's vtable
	public static void it(CModel* @this)
	{
		delete((void*)(*(int*) @this));
		(*(int*) @this) = 0x0;
	}

	// HRESULT CChara::AllocateBoneMatrix(LPD3DXMESHCONTAINER pMeshContainer, D3DXFRAME* lpFrameRoot) - each bone points at its frame's combined matrix
	public static int ma(CChara* @this, int pMeshContainer, _D3DXFRAME* lpFrameRoot)
	{
		byte* pContainer = (byte*)pMeshContainer;
		ID3DXSkinInfo* pSkinInfo = (ID3DXSkinInfo*)(*(int*) (pContainer + 0x1cL));
		// A mesh without skin info has no bones
		if (pSkinInfo == null) {
			return 0x0;
		}
		uint bones = ID3DXSkinInfo_GetNumBones(pSkinInfo);
		int* pBoneMatrix = (int*)@new(bones * 4u);
		(*(int*) (pContainer + 0x28L)) = (int)pBoneMatrix;
		(*(int*) (pContainer + 0x2cL)) = (int)bones;
		for (uint i = 0x0; i < bones; i = i + 0x1) {
			_D3DXFRAME* pFrame = D3DXFrameFind(lpFrameRoot, ID3DXSkinInfo_GetBoneName(pSkinInfo, i));
			if (pFrame == null) {
				return -2147467259;
			}
			pBoneMatrix[i] = (int)pFrame + 0x50;
		}
		return 0x0;
	}

	// int CChara::Load(SKIN_MESH* pSkinMesh, sbyte* fname) - the frame hierarchy through the skin mesh's allocator, then the bone matrices
	public static int md(CChara* @this, SKIN_MESH* pSkinMesh, sbyte* fname)
	{
		(*(int*) (((byte *)@this + 0x34L))) = (int)pSkinMesh;
		if (D3DXLoadMeshHierarchyFromXA(fname, 0x110, pDevice, (ID3DXAllocateHierarchy*)pSkinMesh, null, (_D3DXFRAME**) (((byte *)@this + 0x2cL)), (ID3DXAnimationController**) (((byte *)@this + 0x30L))) < 0x0) {
			return 0x0;
		}
		_D3DXFRAME* pFrameRoot = (_D3DXFRAME*)(*(int*) (((byte *)@this + 0x2cL)));
		return (lz(@this, pFrameRoot, pFrameRoot) < 0x0) ? 0x0 : 0x1;
	}

	// void CChara::Draw() - the combined matrices from the world matrix, then the containers at them
	public static void me(CChara* @this)
	{
		if ((*(int*) (((byte *)@this + 0x2cL))) != 0x0) {
			kv((*(int*) (((byte *)@this + 0x34L))), (*(int*) (((byte *)@this + 0x2cL))), (D3DXMATRIX*) (((byte *)@this + 0xb0L)));
			mg(@this, (*(int*) (((byte *)@this + 0x2cL))));
		}
	}

	// void CChara::DrawFrame(LPD3DXFRAME pFrame) - every subset of the frame's containers, then its sibling and child
	public static void mg(CChara* @this, int pFrame)
	{
		byte* pMyFrame = (byte*)pFrame;
		for (byte* pContainer = (byte*)(*(int*) (pMyFrame + 0x44L)); pContainer != null; pContainer = (byte*)(*(int*) (pContainer + 0x20L))) {
			IDirect3DDevice9_SetTransform(pDevice, 0x100, (D3DXMATRIX*) (pMyFrame + 0x50L));
			for (int i = 0x0; i < (*(int*) (pContainer + 0x14L)); i = i + 0x1) {
				IDirect3DDevice9_SetMaterial(pDevice, (_D3DMATERIAL9*)((byte*)(*(int*) (pContainer + 0xcL)) + i * 72));
				IDirect3DDevice9_SetTexture(pDevice, 0x0, (IDirect3DTexture9*)(*((int*)(*(int*) (pContainer + 0x24L)) + i)));
				ID3DXMesh_DrawSubset((ID3DXMesh*)(*(int*) (pContainer + 0x8L)), (uint)i);
			}
		}
		if ((*(int*) (pMyFrame + 0x48L)) != 0x0) {
			mg(@this, (*(int*) (pMyFrame + 0x48L)));
		}
		if ((*(int*) (pMyFrame + 0x4cL)) != 0x0) {
			mg(@this, (*(int*) (pMyFrame + 0x4cL)));
		}
	}

	// void CChara::Destroy() - meshes and textures, containers, every frame, and the animation controller
	public static void mb(CChara* @this)
	{
		if ((*(int*) (((byte *)@this + 0x2cL))) != 0x0) {
			SKIN_MESH* pSkinMesh = (SKIN_MESH*)(*(int*) (((byte *)@this + 0x34L)));
			mc(@this);
			kr(pSkinMesh, (THING*) (((byte *)pSkinMesh + 0x104L)), (_D3DXFRAME*)(*(int*) (((byte *)@this + 0x2cL))));
			mh(@this, (*(int*) (((byte *)@this + 0x2cL))));
			(*(int*) (((byte *)@this + 0x2cL))) = 0x0;
		}
		SAFE_RELEASE((int*) (((byte *)@this + 0x30L)));
	}

	// void CChara::DestroyFrame(LPD3DXFRAME pFrame) - DestroyFrame on the frame after its sibling and child
	public static void mh(CChara* @this, int pFrame)
	{
		if ((*(int*) (((byte *)pFrame + 0x48L))) != 0x0) {
			mh(@this, (*(int*) (((byte *)pFrame + 0x48L))));
		}
		if ((*(int*) (((byte *)pFrame + 0x4cL))) != 0x0) {
			mh(@this, (*(int*) (((byte *)pFrame + 0x4cL))));
		}
		ko((MY_HIERARCHY*)(*(int*) (((byte *)@this + 0x34L))), (_D3DXFRAME*)pFrame);
	}

	// HRESULT CSound::Create(HWND hwnd) - DirectSound at priority level
	public static int om(CSound* @this, HWND__* hwnd)
	{
		int result = DirectSoundCreate8(null, (IDirectSound8**)@this, null);
		if (result < 0x0) {
			return result;
		}
		return IDirectSound8_SetCooperativeLevel(oi(@this), hwnd, 0x2);
	}

	// void CSound::DestroyAll()
	public static void oo(CSound* @this)
	{
		ou(@this);
	}

	// void CSound::DestroyPrimary() - the primary buffer
	public static void os(CSound* @this)
	{
		SAFE_RELEASE((int*) (((byte *)@this + 0x4L)));
	}

	// void CSound::DestroyDirectSound()
	public static void ot(CSound* @this)
	{
		SAFE_RELEASE((int*)@this);
	}

	// int CSSound::Load(sbyte* fname) - a secondary buffer of the wave's data chunk, filled from the file
	public static int pc(CSSound* @this, sbyte* fname)
	{
		CWaveSoundRead wave;
		_DSBUFFERDESC desc;
		void* pData = null;
		uint size = 0x0, read = 0x0;
		int result = 0x0;
		IDirectSound8* pDirectSound = oi((CSound*) (((byte *)pGameMain + 0x150L)));
		pe(&wave);
		if ((pDirectSound != null) && (pg(&wave, fname) >= 0x0)) {
			(*(int*) &desc) = 0x24;
			(*(int*) (((byte *)&desc + 0x8L))) = (*(int*) (((byte *)&wave + 0xcL)));
			(*(int*) (((byte *)&desc + 0x10L))) = (*(int*) &wave);
			if ((IDirectSound8_CreateSoundBuffer(pDirectSound, &desc, (IDirectSoundBuffer**)@this, null) >= 0x0) && (IDirectSoundBuffer_Lock((IDirectSoundBuffer*)(*(int*) @this), 0x0, (*(uint*) (((byte *)&desc + 0x8L))), &pData, &size, null, null, 0x0) >= 0x0)) {
				result = (pi(&wave, size, (byte*)pData, &read) >= 0x0) ? 0x1 : 0x0;
				IDirectSoundBuffer_Unlock((IDirectSoundBuffer*)(*(int*) @this), pData, size, null, 0x0);
			}
		}
		pf(&wave);
		return result;
	}

	// void CSSound::Play(int loop) - plays the buffer, looping when asked
	public static void pd(CSSound* @this, int loop)
	{
		if ((*(int*) @this) != 0x0) {
			IDirectSoundBuffer_Play((IDirectSoundBuffer*)(*(int*) @this), 0x0, 0x0, (loop != 0x0) ? 0x1u : 0x0u);
		}
	}

	// void CSSound::Release() - stops and releases the buffer
	public static void pb(CSSound* @this)
	{
		if ((*(int*) @this) != 0x0) {
			IDirectSoundBuffer_Stop((IDirectSoundBuffer*)(*(int*) @this));
		}
		SAFE_RELEASE((int*)@this);
	}

	// HRESULT ReadMMIO(HMMIO hmmioIn, MMCKINFO* pckInRIFF, WAVEFORMATEX** ppwfxInfo) - a RIFF WAVE file's fmt chunk into a new WAVEFORMATEX
	public static int ReadMMIO(HMMIO__* hmmioIn, _MMCKINFO* pckInRIFF, tWAVEFORMATEX** ppwfxInfo)
	{
		_MMCKINFO ckIn;
		(*(int*) ppwfxInfo) = 0x0;
		if ((mmioDescend(hmmioIn, pckInRIFF, null, 0x0) != 0) || ((*(int*) pckInRIFF) != 0x46464952) || ((*(int*) (((byte *)pckInRIFF + 0x8L))) != 0x45564157)) {
			return -2147467259;
		}
		// 'fmt ' must hold at least a PCMWAVEFORMAT; cbSize stays 0
		(*(int*) &ckIn) = 0x20746d66;
		if ((mmioDescend(hmmioIn, &ckIn, pckInRIFF, 0x10) != 0) || ((*(uint*) (((byte *)&ckIn + 0x4L))) < 0x10)) {
			return -2147467259;
		}
		tWAVEFORMATEX* pwfx = (tWAVEFORMATEX*)memset(@new(0x12), 0x0, 0x12);
		if ((mmioRead(hmmioIn, (sbyte*)pwfx, 0x10) != 0x10) || (mmioAscend(hmmioIn, &ckIn, 0x0) != 0)) {
			delete(pwfx);
			return -2147467259;
		}
		(*(int*) ppwfxInfo) = (int)pwfx;
		return 0x0;
	}

	// HRESULT WaveReadFile(HMMIO hmmioIn, UINT cbRead, BYTE* pbDest, MMCKINFO* pckIn, UINT* cbActualRead) - up to cbRead bytes of the chunk through the mmio buffer
	public static int WaveReadFile(int hmmioIn, uint cbRead, byte* pbDest, _MMCKINFO* pckIn, uint* cbActualRead)
	{
		_MMIOINFO info;
		int* pchNext = (int*) (((byte *)&info + 0x1cL));
		int* pchEndRead = (int*) (((byte *)&info + 0x20L));
		(*cbActualRead) = 0x0;
		if (mmioGetInfo((HMMIO__*)hmmioIn, &info, 0x0) != 0) {
			return -2147467259;
		}
		uint cbDataIn = cbRead;
		if (cbDataIn > (*(uint*) (((byte *)pckIn + 0x4L)))) {
			cbDataIn = (*(uint*) (((byte *)pckIn + 0x4L)));
		}
		(*(uint*) (((byte *)pckIn + 0x4L))) = (*(uint*) (((byte *)pckIn + 0x4L))) - cbDataIn;
		for (uint i = 0x0; i < cbDataIn; i = i + 0x1) {
			// An emptied buffer is refilled from the file
			if ((*pchNext) == (*pchEndRead)) {
				if ((mmioAdvance((HMMIO__*)hmmioIn, &info, 0x0) != 0) || ((*pchNext) == (*pchEndRead))) {
					return -2147467259;
				}
			}
			pbDest[i] = (*(byte*)(*pchNext));
			(*pchNext) = (*pchNext) + 0x1;
		}
		if (mmioSetInfo((HMMIO__*)hmmioIn, &info, 0x0) != 0) {
			return -2147467259;
		}
		(*cbActualRead) = cbDataIn;
		return 0x0;
	}
}
