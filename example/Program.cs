using System;
using System.IO;
using BaseX;
using CodeX;

// Uses the library as a caller would and writes its outputs into the folder named on the
// command line: a QR code as PNG, a rich-text layout as text, an icosphere as OBJ and a short
// tone as WAV. The layout uses DejaVu Sans from Debian's fonts-dejavu-core.
if (args.Length != 1)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- <output folder>");
	return 1;
}
string folder = args[0];
Directory.CreateDirectory(folder);

Bitmap2D qr = BitmapQRCodeGenerator.Generate("https://example.com/codex");
string qrFile = Path.Combine(folder, "qr.png");
qr.Save(qrFile);
Console.WriteLine($"{qrFile}: {qr.Size.x}x{qr.Size.y} QR code");

var font = FontX.Load("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf");
var tree = new StringRenderTree("<b>Hello</b> <color=#FF0000>rich</color> text,<br><size=150%>wrapped</size> within the bounds", new FontSet(font));
tree.Bounded = true;
tree.BoundsSize = new float2(120f, 1000f);
tree.ShapeText();
tree.Layout();
string layoutFile = Path.Combine(folder, "layout.txt");
using (var writer = new StreamWriter(layoutFile))
	for (int i = 0; i < tree.GlyphLayoutLength; i++)
	{
		RenderGlyph glyph = tree.GetRenderGlyph(i);
		writer.WriteLine($"'{tree.String[glyph.stringIndex]}' at {glyph.rect.position + tree.GetLine(glyph.line).Position} size {glyph.rect.size}");
	}
Console.WriteLine($"{layoutFile}: {tree.GlyphLayoutLength} glyphs on {tree.LineCount} lines");

var mesh = new MeshX();
var sphere = new IcoSphere(mesh.AddSubmesh<TriangleSubmesh>(), 2, false) { Radius = 1f };
sphere.Update();
string objFile = Path.Combine(folder, "icosphere.obj");
mesh.ExportAsOBJ(objFile);
Console.WriteLine($"{objFile}: {mesh.VertexCount} vertices, {mesh.TotalTriangleCount} triangles");

const int rate = 44100;
var samples = new float[rate / 2];
for (int i = 0; i < samples.Length; i++)
	samples[i] = 0.5f * MathF.Sin(2f * MathF.PI * 440f * i / rate);
var tone = new AudioX(samples, ChannelConfiguration.Mono, rate);
string wavFile = Path.Combine(folder, "tone.wav");
tone.Encode(wavFile, new WavEncodeSettings());
Console.WriteLine($"{wavFile}: {tone.Duration:0.00} s at {rate} Hz");
return 0;
