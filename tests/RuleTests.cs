/*
 * Calls native functions of Module directly on memory the tests allocate, and checks results and
 * fields at fixed byte offsets. The static constructor sets the working directory to the game root
 * and builds one zeroed game object in Main. The scene-switching and key tests both read and
 * change that shared object, so the key test puts its key byte back at the end. The other tests
 * each build their own objects from raw allocations and release them through the module where they
 * can.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

// The rules the jobs rest on, through the module's own functions on the stand-ins
public unsafe class RuleTests
{
	// The game started once in this process as Main starts it: window, device, sound and title
	static readonly CGameMain* Main;

	/// <summary>
	/// The constructor runs once before any test in this class, and it sets the directory first so
	/// that relative data paths resolve. The 0x340 bytes are zeroed before Module.fz sees them.
	/// </summary>
	static RuleTests()
	{
		Directory.SetCurrentDirectory(PlayTests.Root);
		Main = (CGameMain*)Module.memset(Module.@new(0x340), 0x0, 0x340);
		Module.fz(Main);
	}

	/// <summary>
	/// Gives a null-terminated ANSI copy in unmanaged memory, as the sbyte* parameters take.
	/// </summary>
	static sbyte* S(string s) => (sbyte*)Marshal.StringToHGlobalAnsi(s);

	[Fact]
	public void FramesAreAcceptedSixteenMsApartAndWaitSleepsTheRest()
	{
		byte* fps = stackalloc byte[8];
		Module.fk((CFPS*)fps);
		// The test expects 100 to pass, 115 to be refused at 15 ms later, and 116 to pass at 16
		// ms.
		Assert.True(Module.fm((CFPS*)fps, 100));
		Assert.False(Module.fm((CFPS*)fps, 115));
		Assert.True(Module.fm((CFPS*)fps, 116));
		// The millisecond counter wraps
		*(uint*)fps = 0xfffffff8;
		// In unsigned arithmetic 8 − 0xfffffff8 is 16, so the gap across the wrap is exactly 16
		// ms.
		Assert.True(Module.fm((CFPS*)fps, 8));
		// Update2 tells whether the gap was at most 17 ms
		Assert.True(Module.fn((CFPS*)fps, 17));
		Assert.False(Module.fn((CFPS*)fps, 40));
		// The wait target is 10 ms after now, and only 5 ms is required, which leaves slack for
		// timer granularity.
		var watch = Stopwatch.StartNew();
		*(uint*)fps = Module.timeGetTime();
		Module.fo((CFPS*)fps, *(uint*)fps + 10);
		Assert.True(watch.ElapsedMilliseconds >= 5);
	}

	[Fact]
	public void ColoursPackAsArgbClampedAndRounded()
	{
		D3DXCOLOR c;
		// The channels come out in A, R, G, B order, so opaque red is FFFF0000.
		Assert.Equal(0xFFFF0000u, Module.ng(Module.nf(&c, 1.0f, 0.0f, 0.0f, 1.0f)));
		// 2.0 clamps to FF, −1.0 clamps to 00, and 0.5 × 255 = 127.5 rounds to 0x80 for both blue
		// and alpha.
		Assert.Equal(0x80FF0080u, Module.ng(Module.nf(&c, 2.0f, -1.0f, 0.5f, 0.5f)));
	}

	[Fact]
	public void ClockTicksEvery360thOfItsTimeAndBlinksInItsLastQuarter()
	{
		byte* timer = stackalloc byte[0x50];
		Module.of((CTimer*)timer, 60);
		*(uint*)(timer + 0x48) = Module.timeGetTime();
		Module.og((CTimer*)timer);
		Assert.Equal(0.0f, *(float*)(timer + 0x38));
		*(int*)(timer + 0x48) -= 200;
		Module.og((CTimer*)timer);
		Assert.Equal(1.0f, *(float*)(timer + 0x38));
		// Past tick 270 both channels step down by 5 to 0, then back up
		*(float*)(timer + 0x38) = 271.0f;
		*(int*)(timer + 0x3c) = *(int*)(timer + 0x40) = 5;
		Module.og((CTimer*)timer);
		Assert.Equal(0, *(int*)(timer + 0x40));
		Module.og((CTimer*)timer);
		Assert.Equal(5, *(int*)(timer + 0x40));
	}

	[Fact]
	public void PartsTurnInPlaceInModes1To3AndSlideInModes4To6()
	{
		D3DXMATRIX m;
		for (int mode = 0; mode <= 6; mode++) {
			// Each part has 0x68 bytes and is set up before use. Its matrix at 0x1c is a row-major
			// 4×4, so a[0], a[5] and a[10] are the diagonal and a[12..14] the translation.
			CPartsObject* o = Module.kx((CPartsObject*)Module.@new(0x68));
			Module.lc(o, (CParts*)o, 0, Module.D3DXMatrixTranslation(&m, 1.0f, 2.0f, 3.0f), mode);
			Module.ld(o);
			float* a = (float*)((byte*)o + 0x1c);
			float[] diagonal = { a[0], a[5], a[10] }, place = { a[12], a[13], a[14] };
			if (mode <= 3) {
				// The axis a mode turns about keeps its 1 on the diagonal
				Assert.Equal(mode == 0 ? 3 : 1, diagonal.Count(d => d == 1.0f));
				Assert.Equal(new[] { 1.0f, 2.0f, 3.0f }, place);
				// Modes 1, 2 and 3 map to the y, x and z entries, as indices 1, 0 and 2.
				if (mode > 0) Assert.Equal(1.0f, diagonal[new[] { 1, 0, 2 }[mode - 1]]);
			} else {
				int axis = new[] { 1, 0, 2 }[mode - 4];
				Assert.InRange(place[axis], 0.0f, 200.0f);
				// The two coordinates off the moving axis must keep their starting values, which p
				// == i + 1 checks against 1, 2 and 3.
				Assert.Equal(2, place.Where((p, i) => i != axis && p == i + 1).Count());
			}
			Module.lm(o, 1);
		}
	}

	[Fact]
	public void SkyOffsetWrapsBySubtractingOneAndTakesTextureIdsZeroAndOne()
	{
		byte* sky = stackalloc byte[0x100];
		*(float*)(sky + 0xfc) = 0.9f;
		// 0.9 + 0.35 = 1.25, and subtracting one gives 0.25.
		Module.jq((CSky*)sky, 0.35f);
		Assert.Equal(0.25f, *(float*)(sky + 0xfc), 5);
		// Id 2 has no slot the destructor releases
		Assert.Equal(0, Module.ne((CSky*)sky, S(Path.Combine(PlayTests.Root, "data/sky.bmp")), 0, 0, 0, 2));
		Assert.Equal(0, *(int*)(sky + 0xbc));
	}

	[Fact]
	public void RayHitsTheGroundThroughTheWorldMatrixAndTheMovedTriangles()
	{
		byte* stage = stackalloc byte[0x54];
		D3DXVECTOR3 pos, down;
		D3DXMATRIX world, identity;
		float dist;
		uint index;
		Assert.Equal(1, Module.ji((CStage*)stage, S(Path.Combine(PlayTests.Root, "data/stage2.x"))));
		Module.fj(&pos, 10.0f, 100.0f, -5.0f);
		Module.fj(&down, 0.0f, -1.0f, 0.0f);
		Module.D3DXMatrixIdentity(&identity);
		Assert.Equal(1, Module.ho((CXFile*)stage, &pos, &down, &dist, &index, &identity));
		// Casting down from y = 100 hits at 98, so the ground under x = 10, z = −5 is at y = 2, on
		// triangle 1.
		Assert.Equal(98.0f, dist, 3);
		Assert.Equal(1u, index);
		Module.D3DXMatrixTranslation(&world, 0.0f, 5.0f, 0.0f);
		// A world matrix raised by 5 puts the ground at y = 7, which gives 93.
		Assert.Equal(1, Module.ho((CXFile*)stage, &pos, &down, &dist, &index, &world));
		Assert.Equal(93.0f, dist, 3);
		Module.hh((CXFile*)stage, (_D3DXMATRIXA16*)&world);
		// After hh gets the same raised matrix, an identity world gives 93 as well.
		Assert.Equal(1, Module.ho((CXFile*)stage, &pos, &down, &dist, &index, &identity));
		Assert.Equal(93.0f, dist, 3);
		Module.fj(&pos, 30.0f, 100.0f, 0.0f);
		// Nothing lies under x = 30, z = 0, so the cast reports no hit.
		Assert.Equal(0, Module.ho((CXFile*)stage, &pos, &down, &dist, &index, &identity));
		Module.hj((CXFile*)stage);
	}

	[Fact]
	public void PartsListDeletesEveryObject()
	{
		// The first word of the list is the head. Each object's word at 0x60 takes the old head,
		// so the three objects are linked by prepending.
		byte* list = stackalloc byte[8];
		Module.jj((CPartsObjList*)list);
		for (int i = 0; i < 3; i++) {
			CPartsObject* o = Module.kx((CPartsObject*)Module.@new(0x68));
			*(int*)((byte*)o + 0x60) = *(int*)list;
			*(int*)list = (int)o;
		}
		Module.jl((CPartsObjList*)list);
		Module.ll((CPartsObjList*)list);
		Assert.Equal(0, *(int*)list);
		Assert.Equal(0, *(int*)(list + 4));
	}

	[Fact]
	public void TimeUpSoundsAtTick360AndEndsTheGameAtTick378()
	{
		Directory.SetCurrentDirectory(PlayTests.Root);
		byte* game = (byte*)Module.jt((CGame*)Module.memset(Module.@new(0xac8), 0x0, 0xac8), 1);
		Module.ka((int)game);
		// One call before any tick is set leaves 2.0 at 0xab4.
		Assert.Equal(2.0f, *(float*)(game + 0xab4), 3);
		*(float*)(game + 0x7a4) = 360.0f;
		Module.ka((int)game);
		Assert.Equal(1, *(int*)(game + 0xac4));
		Assert.Equal(-1, *(int*)game);
		*(float*)(game + 0x7a4) = 378.0f;
		Module.ka((int)game);
		Assert.Equal(0, *(int*)game);
		Module.gc((CGame*)game, 1);
	}

	[Fact]
	public void ScenesSwitchOnceAFrameOnWhatTheSceneChose()
	{
		Directory.SetCurrentDirectory(PlayTests.Root);
		byte* m = (byte*)Main;
		**(int**)(m + 0x334) = 1;
		Module.ge(Main);
		int select = *(int*)(m + 0x338);
		Assert.Equal(0, *(int*)(m + 0x334));
		Assert.Equal(-1, *(int*)select);
		Module.ge(Main);
		Assert.Equal(select, *(int*)(m + 0x338));
		*(int*)select = 1;
		Module.ge(Main);
		Assert.Equal(0, *(int*)(m + 0x338));
		int game = *(int*)(m + 0x33c);
		Assert.Equal(-1, *(int*)game);
		*(int*)game = 0;
		Module.ge(Main);
		Assert.Equal(0, *(int*)(m + 0x33c));
		Assert.Equal(-1, **(int**)(m + 0x334));
	}

	[Fact]
	public void AKeyIsPressedOnlyOnTheFrameItGoesDown()
	{
		// The bytes at 0x234 in Main hold the current key state, with the high bit 0x80 marking a
		// key that is down, and pKeyOld holds the previous state for key 0x0d.
		byte* keys = (byte*)Main + 0x234;
		keys[0x0d] = 0x80;
		Module.pKeyOld[0x0d] = 0x0;
		Assert.True(Module.fy(Main, 0x0d));
		Module.pKeyOld[0x0d] = 0x80;
		Assert.False(Module.fy(Main, 0x0d));
		keys[0x0d] = 0x0;
	}

	[Fact]
	public void CharacterReleaseFreesEveryFrameAndContainerItLoaded()
	{
		byte* model = (byte*)Module.io((CModel*)Module.memset(Module.@new(0x204), 0x0, 0x204));
		byte* chara = (byte*)Module.pm((CChara*)Module.@new(0xf0));
		Assert.Equal(1, Module.md((CChara*)chara, (SKIN_MESH*)model, S(Path.Combine(PlayTests.Root, "data/chara.x"))));
		// The root frame pointer is at 0x2c. The frame's first word points to its name, "Body",
		// and its word at 0x44 is the container.
		int frame = *(int*)(chara + 0x2c), container = *(int*)(frame + 0x44);
		Assert.Equal("Body", Marshal.PtrToStringAnsi((IntPtr)(*(int*)frame)));
		Module.mb((CChara*)chara);
		Assert.Equal(0, *(int*)(chara + 0x2c));
		// The arena hands the last freed block of a size back first: the frame, then the container
		Assert.Equal(frame, (int)Module.@new(0x90));
		Assert.Equal(container, (int)Module.@new(0x30));
		Module.it((CModel*)model);
	}

	[Fact]
	public void WaveGivesItsFormatAndDataAndAFileThatIsNoWaveFails()
	{
		string path = Path.GetTempFileName();
		byte[] data = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
		using (var w = new BinaryWriter(File.Create(path))) {
			w.Write(Encoding.ASCII.GetBytes("RIFF"));
			// The size counts "WAVE" (4), the junk chunk (12), the fmt chunk (24) and the data
			// header (8), plus the 5000 data bytes.
			w.Write(4 + 12 + 24 + 8 + data.Length);
			w.Write(Encoding.ASCII.GetBytes("WAVEjunk"));
			// The junk chunk says 3 bytes but 4 follow, because RIFF pads odd-sized chunks to an
			// even length.
			w.Write(3);
			w.Write(new byte[4]);
			w.Write(Encoding.ASCII.GetBytes("fmt "));
			w.Write(16);
			// The values are format 1, 2 channels, the rate 8000 as two shorts, the byte rate
			// 16000, block align 2 and 8 bits.
			foreach (short v in new short[] { 1, 2, 8000, 0, 16000, 0, 2, 8 }) w.Write(v);
			w.Write(Encoding.ASCII.GetBytes("data"));
			w.Write(data.Length);
			w.Write(data);
		}
		byte* wave = stackalloc byte[0x30];
		byte[] read = new byte[data.Length];
		uint n;
		Module.pe((CWaveSoundRead*)wave);
		Assert.Equal(0, Module.pg((CWaveSoundRead*)wave, S(path)));
		byte* format = (byte*)*(int*)wave;
		// The reader's first word points to a WAVEFORMATEX. Its tag, channels, rate and bits sit
		// at offsets 0, 2, 4 and 14.
		Assert.Equal(new[] { 1, 2, 8000, 8 }, new[] { *(short*)format, *(short*)(format + 2), *(int*)(format + 4), *(short*)(format + 14) });
		Assert.Equal(data.Length, *(int*)(wave + 0xc));
		fixed (byte* p = read) Assert.Equal(0, Module.pi((CWaveSoundRead*)wave, (uint)data.Length, p, &n));
		Assert.Equal((uint)data.Length, n);
		Assert.Equal(data, read);
		Module.pf((CWaveSoundRead*)wave);
		// Plain text has no RIFF header, so opening it must give a negative result.
		File.WriteAllText(path, "not a wave file");
		byte* other = stackalloc byte[0x30];
		Module.pe((CWaveSoundRead*)other);
		Assert.True(Module.pg((CWaveSoundRead*)other, S(path)) < 0);
		Module.pf((CWaveSoundRead*)other);
	}
}
