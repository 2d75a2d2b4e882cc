/*
 * Exercises the bound types from managed code: it prints what two crossing segments and an indexed
 * segment report, then gives a CoordinatePrinter, a managed GlTextureProgram subclass, a texture
 * and a texture transform, draws with it, prints its handle and releases it last.
 */
using Android.Graphics;
using Com.Telvavo.Opengl.Draw;
using Com.Telvavo.Opengl.Geometry;
using Com.Telvavo.Opengl.Program;
using Com.Telvavo.Opengl.Texture;

var first = new SegmentF (new PointF (0, 0), new PointF (4, 4));
var second = new SegmentF (0, 4, 4, 0);
foreach (var (name, segment) in new[] { ("first", first), ("second", second) }) {
	Console.WriteLine ($"{name}: ({segment.Ix}, {segment.Iy}) to ({segment.Jx}, {segment.Jy})");
	Console.WriteLine ($"{name} length: {segment.Length}");
}
Console.WriteLine ($"first intersects second: {first.Intersects (second)}");
Console.WriteLine ($"first orientation of (0, 4): {first.Orientation (0, 4)}");
Console.WriteLine ($"first orientation of (4, 0): {first.Orientation (4, 0)}");

var indexed = new IndexedSegmentF (new IndexedPointF (2, 0, 0), new IndexedPointF (5, 1, 1));
Console.WriteLine ($"indexed I: {indexed.GetI ()}, J: {indexed.GetJ ()}");
Console.WriteLine ($"indexed has index 5: {indexed.HasIndex (5)}, has index 3: {indexed.HasIndex (3)}");

var program = new CoordinatePrinter ();
program.Texture = new GlTexture ();
// Read column-major, as OpenGL stores matrices, these values map s to 1 - s and keep t, so s = 0
// gives 1 and s = 1 gives 0.
program.SetTextureTransform ([-1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 1, 0, 0, 1]);
Console.WriteLine ($"texture transform: {string.Join (", ", program.GetTextureTransform ()!)}");
float[] modelViewProjection = [0.5f, 0, 0, 0, 0, 0.5f, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1];
program.Draw (new Gl2dDrawable ([-1, -1, 1, -1, -1, 1, 1, 1]), modelViewProjection);
Console.WriteLine ($"program handle: {program.GetHandle ()}");
program.Release ();

class CoordinatePrinter : GlTextureProgram
{
	protected override float ComputeTextureCoordinate (int vertex, Gl2dDrawable? drawable, float value, float min, float max, bool horizontal)
	{
		// Returns the base result unchanged, so drawing is unaffected; the override only logs each
		// value, labelled s when horizontal is true and t otherwise.
		var coordinate = base.ComputeTextureCoordinate (vertex, drawable, value, min, max, horizontal);
		Console.WriteLine ($"vertex {vertex} {(horizontal ? "s" : "t")}: {coordinate}");
		return coordinate;
	}
}
