// Writes the game's placeholder content: blank PNG art (built to .xnb by Content.mgcb), and the
// audio MonoGame's content builder cannot make here: a silent sound effect .xnb, two song .xnb
// files that point at a silent .ogg, and silent XACT files (audio.xgs, Wave Bank.xwb,
// Sound Bank.xsb) holding the cues click, move, place, marker and unlock.
// Run through make_content.sh, which also encodes the .ogg and runs mgcb.
using System.IO.Compression;
using System.Text;

// Folder that receives the PNG art and silence.wav: the first argument, or the current folder.
string src = args.Length > 0 ? args[0] : ".";
// Folder that receives the .xnb and XACT files: the second argument, or ../Content relative to the
// working folder.
string outDir = args.Length > 1 ? args[1] : "../Content";
// Creating art/backs also creates art, so every Png call below has its folder, including the
// per-level backs/ names.
Directory.CreateDirectory(Path.Combine(src, "art", "backs"));
Directory.CreateDirectory(outDir);

// ---- art: (name, width, height, shape, colour, alpha) ----
Png("loading", Rect(96, 8, 0xC0C0C0, 1));
// Each shape helper returns an Img whose At gives a colour and alpha for each pixel, and Png
// encodes it; Disc(24, white, 1) is a 24×24 image at alpha 1 inside the circle and 0 in its
// corners.
Png("node", Disc(24, 0xFFFFFF, 1));
Png("glass", Rect(6, 96, 0xFFFFFF, 1));
Png("planet", Disc(14, 0xFFFFFF, 1));
Png("planet_locked", Ring(14, 2, 0x808080, 1));
Png("lock", Ring(14, 3, 0x909090, 1));
Png("pointer", Ring(32, 2, 0xFFFFFF, 1));
Png("pointer_star", Plus(16, 0xFFFFFF));
Png("star", Disc(8, 0xFFFFFF, 1));
Png("arrow", Disc(16, 0xFFFFFF, 1));
Png("dot", Disc(4, 0xFFFFFF, 1));
Png("title", Rect(1, 1, 0x000000, 1));
// frame has a 2-pixel white border around a black interior at alpha 0, so only the border shows;
// frame_locked draws its interior opaque.
Png("frame", Frame(128, 72, 2, 0xFFFFFF, 0x000000, 0));
Png("frame_locked", Frame(128, 72, 2, 0x404040, 0x101010, 1));
Png("box", Rect(1, 1, 0xFFFFFF, 1));
Png("control_a", Disc(24, 0x40C040, 1));
Png("control_b", Disc(24, 0xD04040, 1));
Png("control_x", Disc(24, 0x4060E0, 1));
Png("control_y", Disc(24, 0xE0C020, 1));
Png("control_bumperleft", Rect(32, 12, 0xFFFFFF, 1));
Png("control_bumperright", Rect(32, 12, 0xFFFFFF, 1));
Png("control_stickleft", Ring(24, 3, 0xFFFFFF, 1));
Png("control_stickright", Ring(24, 3, 0xFFFFFF, 1));
Png("control_triggerleft", Rect(16, 24, 0xFFFFFF, 1));
Png("play_bar", Rect(1, 1, 0x000000, 0.5));
Png("bar", Rect(8, 8, 0x000000, 0.5));
Png("glow", Disc(48, 0xFFFFFF, 0.5));
Png("mirror", Rect(256, 6, 0xD0E0FF, 1));
Png("reflect", Rect(256, 3, 0xFFFFFF, 0.3));
Png("galaxy", Disc(64, 0xFFFFFF, 0.08));
Png("dotted_circle", Ring(48, 2, 0xFFFFFF, 1));
Png("pause", Rect(200, 140, 0x000000, 0.6));
Png("marker", Plus(16, 0xFFFFFF));
Png("help", Rect(32, 8, 0xFFFFFF, 0.5));
Png("collection_bar", Rect(8, 8, 0x000000, 0.5));
Png("name_bar", Rect(8, 8, 0x000000, 0.5));
Png("back", Disc(24, 0x808080, 1));
Png("mirovia_coin", Ring(64, 6, 0xE0B040, 1));
Png("mirovia_logo", Rect(128, 16, 0xFFFFFF, 0.8));
// One small picture per level, each its own hue, so the collection and slide show tell them apart.
for (int i = 0; i < 81; i++) Png("backs/back (" + i + ")", Rect(16, 9, Hue(i / 81.0), 1));

// ---- sound: silence, 16-bit mono 22050 Hz: 32 samples for the sound effect, 0.1 s for the cues
// (a cue leaves the engine's active cues when its wave ends; the game's tests look for it there) ----
const int Rate = 22050;
// 32 samples × 2 bytes give 64 bytes; for the cues, 22050 / 10 = 2205 samples give 4410 bytes,
// which is 0.1 s.
byte[] silence = new byte[32 * 2], cueSilence = new byte[Rate / 10 * 2];
// 22050 × 2 × 2 = 88200 zero bytes, that is 44100 16-bit samples or 2 s of mono; it goes to the
// source folder, not the output folder.
File.WriteAllBytes(Path.Combine(src, "silence.wav"), Wav(new byte[Rate * 2 * 2]));

Xnb("boom", new[] { "Microsoft.Xna.Framework.Content.SoundEffectReader" }, w =>
{
    // 18 is the byte length of the WaveFormat block that follows: 2+2+4+4+2+2+2.
    w.Write(18); w.Write(WaveFormat());
    w.Write(silence.Length); w.Write(silence);
    // With 64 bytes, silence.Length / 2 is 32, and 32 × 1000 / 22050 is 0 in integer arithmetic.
    w.Write(0); w.Write(silence.Length / 2); w.Write(silence.Length / 2 * 1000 / Rate);
});
// Both songs get the same body; only the .xnb file name differs.
foreach (string song in new[] { "music_title", "music_game" })
    Xnb(song, new[] { "Microsoft.Xna.Framework.Content.SongReader", "Microsoft.Xna.Framework.Content.Int32Reader" }, w =>
    {
        w.Write("silence.ogg");
        w.Write((byte)2); w.Write(2000);
    });

// The order of this array sets each cue's place in the sound bank's name list and sound table.
string[] cues = { "click", "move", "place", "marker", "unlock" };
File.WriteAllBytes(Path.Combine(outDir, "audio.xgs"), Xgs());
File.WriteAllBytes(Path.Combine(outDir, "Wave Bank.xwb"), Xwb());
File.WriteAllBytes(Path.Combine(outDir, "Sound Bank.xsb"), Xsb());

// ---- XACT ----
// Settings: one category, "Default", no variables, curves or effects.
byte[] Xgs()
{
    var b = new Bin();
    b.Ascii("XGSF"); b.U16(0); b.U16(42); b.U16(0); b.U32(0); b.U32(0); b.U8(1);
    b.U16(1); b.U16(0); b.U16(0); b.U16(0); b.U16(0); b.U16(0); b.U16(0);
    // Slot reserves the offset of a table, and Fill later writes the position where that table
    // begins.
    int cats = b.Slot(), vars = b.Slot(); b.U32(0); b.U32(0); b.U32(0); b.U32(0);
    int catNames = b.Slot(), varNames = b.Slot(); b.U32(0); b.U32(0); b.U32(0);
    b.Fill(cats); b.U8(255); b.U16(0); b.U16(0); b.U8(0); b.U16(0); b.U8(180); b.U8(2);
    b.Fill(catNames); b.Ascii("Default\0");
    // Nothing is written after these two fills, so both offsets equal the file's length.
    b.Fill(vars); b.Fill(varNames);
    return b.Bytes();
}

// Wave bank "Wave Bank": one in-memory PCM entry of silence.
byte[] Xwb()
{
    var b = new Bin();
    b.Ascii("WBND"); b.U32(46); b.U32(44);
    int[] seg = new int[5];
    // Each of the five segments gets an offset slot followed by a 32-bit length; the length sits
    // four bytes after its slot, which is where Len writes it below.
    for (int i = 0; i < 5; i++) { seg[i] = b.Slot(); b.U32(0); }
    int bank = b.Pos; b.Fill(seg[0]);
    b.U32(0); b.U32(1); b.Fixed("Wave Bank", 64); b.U32(24); b.U32(64); b.U32(4); b.U32(0); b.U32(0); b.U32(0);
    // The length of segment 0 is the number of bytes written since bank.
    b.Len(seg[0] + 4, b.Pos - bank);
    int meta = b.Pos; b.Fill(seg[1]);
    // Rate is shifted into bits 5 and up; 22050 is below 2^18, so it stays under bit 23, where the
    // next field starts.
    uint format = 0u | (1u << 2) | ((uint)Rate << 5) | (2u << 23) | (1u << 31);
    b.U32(0); b.U32(format); b.U32(0); b.U32((uint)cueSilence.Length); b.U32(0); b.U32(0);
    b.Len(seg[1] + 4, b.Pos - meta);
    // Only segments 0, 1 and 4 are filled; segments 2 and 3 keep offset and length 0.
    int data = b.Pos; b.Fill(seg[4]); b.Raw(cueSilence);
    b.Len(seg[4] + 4, b.Pos - data);
    return b.Bytes();
}

// Sound bank: each cue is a simple cue whose simple sound plays track 0 of "Wave Bank".
byte[] Xsb()
{
    var b = new Bin();
    // Names are joined with NUL and end with one: 26 letters plus 5 NULs make 31 characters.
    string names = string.Join("\0", cues) + "\0";
    b.Ascii("SDBK"); b.U16(0); b.U16(43); b.U16(0); b.U32(0); b.U32(0); b.U8(1);
    b.U16((ushort)cues.Length); b.U16(0); b.U16(0); b.U16((ushort)cues.Length); b.U8(1);
    b.U16((ushort)cues.Length); b.U16((ushort)names.Length); b.U16(0);
    int simple = b.Slot(); b.U32(0); int cueNames = b.Slot(); b.U32(0); b.U32(0); b.U32(0);
    int bankNames = b.Slot(); b.U32(0); b.U32(0); int sounds = b.Slot();
    // Fixed pads the name with zero bytes to 64; CopyTo throws if the name is longer than that.
    b.Fixed("Sound Bank", 64);
    b.Fill(bankNames); b.Fixed("Wave Bank", 64);
    b.Fill(cueNames); b.Ascii(names);
    b.Fill(simple);
    int[] soundAt = new int[cues.Length];
    // Each cue writes a zero byte and a slot for its sound's offset, and soundAt remembers where
    // that slot is.
    for (int i = 0; i < cues.Length; i++) { b.U8(0); soundAt[i] = b.Slot(); }
    b.Fill(sounds);
    for (int i = 0; i < cues.Length; i++)
    {
        // The cue's slot receives the position of its own sound entry, which is written next.
        b.Fill(soundAt[i]);
        b.U8(0); b.U16(0); b.U8(180); b.U16(0); b.U8(0); b.U16(0); b.U16(0); b.U8(0);
    }
    return b.Bytes();
}

// ---- helpers ----
byte[] WaveFormat()
{
    var b = new Bin();
    // The same fields Wav writes in its fmt chunk, plus a trailing zero U16, for 18 bytes.
    b.U16(1); b.U16(1); b.U32(Rate); b.U32(Rate * 2); b.U16(2); b.U16(16); b.U16(0);
    return b.Bytes();
}

byte[] Wav(byte[] pcm)
{
    var b = new Bin();
    // 36 covers "WAVE" (4), the fmt chunk header and body (8 + 16) and the data chunk header (8).
    b.Ascii("RIFF"); b.U32((uint)(36 + pcm.Length)); b.Ascii("WAVEfmt "); b.U32(16);
    b.U16(1); b.U16(1); b.U32(Rate); b.U32(Rate * 2); b.U16(2); b.U16(16);
    b.Ascii("data"); b.U32((uint)pcm.Length); b.Raw(pcm);
    return b.Bytes();
}

void Xnb(string name, string[] readers, Action<BinaryWriter> body)
{
    var ms = new MemoryStream();
    var w = new BinaryWriter(ms);
    // The int 0 reserves four bytes at offset 6 (4 for "XNBd" + 1 + 1), which are later
    // overwritten with the file size.
    w.Write(Encoding.ASCII.GetBytes("XNBd")); w.Write((byte)5); w.Write((byte)0); w.Write(0);
    w.Write((byte)readers.Length);
    // BinaryWriter writes each reader name with a length prefix; an int 0 follows each name.
    foreach (string r in readers) { w.Write(r); w.Write(0); }
    w.Write((byte)0); w.Write((byte)1);
    body(w);
    w.Flush();
    byte[] bytes = ms.ToArray();
    // After the body is written, the total length replaces the four reserved bytes at offset 6.
    BitConverter.GetBytes(bytes.Length).CopyTo(bytes, 6);
    File.WriteAllBytes(Path.Combine(outDir, name + ".xnb"), bytes);
}

uint Hue(double h)
{
    // h = 0 gives r = 1, g = 0, b = 0; h = 1/3 (i = 27) gives h × 6 = 2, so r = 0, g = 1, b = 0.
    double r = Math.Clamp(Math.Abs(h * 6 - 3) - 1, 0, 1), g = Math.Clamp(2 - Math.Abs(h * 6 - 2), 0, 1), bl = Math.Clamp(2 - Math.Abs(h * 6 - 4), 0, 1);
    // Each channel runs from 64 to 224, so h = 0 gives 0xE04040.
    return ((uint)(64 + r * 160) << 16) | ((uint)(64 + g * 160) << 8) | (uint)(64 + bl * 160);
}

Img Rect(int w, int h, uint c, double a) => new Img(w, h, (x, y) => (c, a));
Img Disc(int d, uint c, double a) => new Img(d, d, (x, y) => (c, Inside(d, x, y) ? a : 0));
// A pixel is in the ring when it lies inside the outer circle but not inside the circle shrunk by
// t; Ring(14, 2) keeps radii from 5 to 7.
Img Ring(int d, int t, uint c, double a) => new Img(d, d, (x, y) => (c, Inside(d, x, y) && !Inside(d, x, y, t) ? a : 0));
// For d = 16, x − 8 between −1 and 1 passes, so each bar is 3 pixels wide.
Img Plus(int d, uint c) => new Img(d, d, (x, y) => (c, Math.Abs(x - d / 2) < 2 || Math.Abs(y - d / 2) < 2 ? 1 : 0));
Img Frame(int w, int h, int t, uint c, uint fill, double fillA) => new Img(w, h, (x, y) => x < t || y < t || x >= w - t || y >= h - t ? (c, 1) : (fill, fillA));

static bool Inside(int d, int x, int y, int inset = 0)
{
    // Distances are measured from pixel centres (x + 0.5). For d = 4, pixel (0,0) gives 1.5² +
    // 1.5² = 4.5 > 4, so the corner is left out.
    double r = d / 2.0 - inset, dx = x + 0.5 - d / 2.0, dy = y + 0.5 - d / 2.0;
    return dx * dx + dy * dy <= r * r;
}

void Png(string name, Img img)
{
    var raw = new MemoryStream();
    for (int y = 0; y < img.H; y++)
    {
        // Each PNG scanline starts with a filter type byte; 0 leaves the row's bytes as written.
        raw.WriteByte(0);
        for (int x = 0; x < img.W; x++)
        {
            var (c, a) = img.At(x, y);
            // Red, green, blue and alpha bytes; alpha 0.5 gives 127.5, which Math.Round rounds to
            // even, 128.
            raw.Write(new[] { (byte)(c >> 16), (byte)(c >> 8), (byte)c, (byte)Math.Round(a * 255) });
        }
    }
    var z = new MemoryStream();
    // leaveOpen keeps z usable after the using block, where disposing zs flushes the compressed
    // data into it.
    using (var zs = new ZLibStream(z, CompressionLevel.SmallestSize, true)) raw.WriteTo(zs);
    var png = new MemoryStream();
    // The eight-byte signature every PNG file begins with.
    png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
    var ihdr = new Bin(); ihdr.BE(img.W); ihdr.BE(img.H); ihdr.Raw(new byte[] { 8, 6, 0, 0, 0 });
    Chunk(png, "IHDR", ihdr.Bytes()); Chunk(png, "IDAT", z.ToArray()); Chunk(png, "IEND", new byte[0]);
    File.WriteAllBytes(Path.Combine(src, "art", name + ".png"), png.ToArray());
}

static void Chunk(Stream s, string type, byte[] data)
{
    // The length counts only data; the type and CRC are not included.
    var b = new Bin(); b.BE(data.Length); s.Write(b.Bytes());
    byte[] td = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
    s.Write(td);
    uint crc = 0xFFFFFFFF;
    // Bitwise CRC-32 with the reflected polynomial 0xEDB88320, run over type and data as PNG
    // requires, then inverted.
    foreach (byte x in td) { crc ^= x; for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1; }
    var c = new Bin(); c.BE((int)~crc); s.Write(c.Bytes());
}

record Img(int W, int H, Func<int, int, (uint, double)> At);

class Bin
{
    /// <summary>
    /// Growable byte buffer; U16 and U32 use BitConverter's byte order, and BE writes big-endian
    /// for PNG.
    /// </summary>
    readonly MemoryStream ms = new MemoryStream();
    public int Pos => (int)ms.Position;
    public void U8(byte v) => ms.WriteByte(v);
    public void U16(ushort v) => ms.Write(BitConverter.GetBytes(v));
    public void U16(int v) => U16((ushort)v);
    public void U32(uint v) => ms.Write(BitConverter.GetBytes(v));
    public void U32(int v) => U32((uint)v);
    public void BE(int v) => ms.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
    public void Raw(byte[] v) => ms.Write(v);
    public void Ascii(string s) => Raw(Encoding.ASCII.GetBytes(s));
    public void Fixed(string s, int n) { byte[] b = new byte[n]; Encoding.ASCII.GetBytes(s).CopyTo(b, 0); Raw(b); }
    /// <summary>Reserves a 32-bit offset to be filled in later, and returns where it is.</summary>
    public int Slot() { int p = Pos; U32(0); return p; }
    /// <summary>Writes the current position into a reserved slot.</summary>
    public void Fill(int slot) => Len(slot, Pos);
    /// <summary>
    /// Seeks back to at, writes the value, and returns to the old position, so later writes
    /// continue at the end.
    /// </summary>
    public void Len(int at, int value) { long p = ms.Position; ms.Position = at; U32(value); ms.Position = p; }
    public byte[] Bytes() => ms.ToArray();
}
