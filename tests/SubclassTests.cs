/*
 * Checks that managed subclasses of the bound Java classes are called back from Java. Draw hooks
 * run in order, and the texture coordinate hook sees every vertex. An exception thrown in an
 * override returns as a JavaException, and a Java call to intersects reaches a managed override
 * with the same managed argument. The nested classes record what Java hands them so the tests can
 * compare it.
 */
using System.Runtime.InteropServices;
using Com.Telvavo.Opengl.Draw;
using Com.Telvavo.Opengl.Geometry;
using Com.Telvavo.Opengl.Program;
using JvmBridge.Native;
using JvmBridge.Runtime;
using Xunit;

namespace Com.Telvavo.Opengl.Tests;

public class SubclassTests
{
	class RecordingProgram () : GlProgram (GlTextureProgram.SimpleVertexShader, GlTextureProgram.SimpleFragmentShader)
	{
		public readonly List<string> Calls = [];
		public float[]? Matrix;

		public override void OnPreDraw (GlDrawable? drawable, float[]? modelViewProjectionMatrix)
		{
			Matrix = modelViewProjectionMatrix;
			Calls.Add ("pre");
			base.OnPreDraw (drawable, modelViewProjectionMatrix);
		}

		public override void OnDraw (GlDrawable? drawable)
		{
			Calls.Add (drawable is Gl2dDrawable ? "draw 2d" : "draw");
			base.OnDraw (drawable);
		}

		public override void OnPostDraw (GlDrawable? drawable) => Calls.Add ("post");

		public GlProgramLocation? Location (string name) => GetUniformHandle (name);
	}

	class RecordingTextureProgram : GlTextureProgram
	{
		public readonly List<(int, float, float, float, bool, float)> Coordinates = [];
		public int PreDraws;

		public override void OnPreDraw (GlDrawable? drawable, float[]? modelViewProjectionMatrix)
		{
			PreDraws++;
			base.OnPreDraw (drawable, modelViewProjectionMatrix);
		}

		protected override float ComputeTextureCoordinate (int vertex, Gl2dDrawable? drawable, float value, float min, float max, bool horizontal)
		{
			var result = base.ComputeTextureCoordinate (vertex, drawable, value, min, max, horizontal);
			Coordinates.Add ((vertex, value, min, max, horizontal, result));
			return result;
		}
	}

	class FailingProgram () : GlProgram (GlTextureProgram.SimpleVertexShader, GlTextureProgram.SimpleFragmentShader)
	{
		public override void OnDraw (GlDrawable? drawable) => throw new InvalidOperationException ("nothing to draw on");
	}

	class AlwaysIntersecting (float ix, float iy, float jx, float jy) : SegmentF (ix, iy, jx, jy)
	{
		public SegmentF? Asked;

		public override bool Intersects (SegmentF? other)
		{
			Asked = other;
			// Inverts the base answer, so a result of true proves the override ran instead of the
			// Java method.
			return !base.Intersects (other);
		}
	}

	[Fact]
	public void DrawRunsTheOverridesInTurnWithTheMatrix ()
	{
		var program = new RecordingProgram ();
		var drawable = ProgramTests.Rectangle ();
		program.Draw (drawable);
		Assert.Equal (["pre", "draw 2d", "post"], program.Calls);
		// Draw without a matrix hands the identity to OnPreDraw.
		Assert.Equal (ProgramTests.Identity, program.Matrix);

		// The values 0 to 15 differ from the identity, so the check shows that the passed matrix
		// reached OnPreDraw.
		float[] matrix = [.. Enumerable.Range (0, 16).Select (i => (float) i)];
		program.Draw (drawable, matrix);
		Assert.Equal (matrix, program.Matrix);
		Assert.NotNull (program.Location ("uMVPMatrix"));
	}

	[Fact]
	public void JavaReachesComputeTextureCoordinateForEachVertex ()
	{
		var program = new RecordingTextureProgram ();
		program.Draw (ProgramTests.Rectangle ());
		Assert.Equal (1, program.PreDraws);
		// Each vertex is asked once horizontally, over x from -1 to 3, and once vertically, over y
		// from -1 to 1. For vertex 1 at (3,-1), the expected results are 1 and 0, since a value at
		// max gives 1 and a value at min gives 0.
		Assert.Equal ([
			(0, -1f, -1f, 3f, true, 0f), (0, -1f, -1f, 1f, false, 0f),
			(1, 3f, -1f, 3f, true, 1f), (1, -1f, -1f, 1f, false, 0f),
			(2, -1f, -1f, 3f, true, 0f), (2, 1f, -1f, 1f, false, 1f),
			(3, 3f, -1f, 3f, true, 1f), (3, 1f, -1f, 1f, false, 1f),
		], program.Coordinates);
	}

	[Fact]
	public void AnOverrideThatThrowsFailsTheDraw ()
	{
		var error = Assert.Throws<JavaException> (() => new FailingProgram ().Draw (ProgramTests.Rectangle ()));
		Assert.Contains ("nothing to draw on", error.JavaMessage);
	}

	[Fact]
	public unsafe void JavaCallingIntersectsGetsTheOverride ()
	{
		var segment = new AlwaysIntersecting (0, 0, 1, 1);
		var other = new SegmentF (5, 5, 6, 6);

		IntPtr vm;
		// Gets the JVM already running in this process, and 0 is the JNI success code.
		Assert.Equal (0, JNI_GetCreatedJavaVMs (&vm, 1, out _));
		var env = JavaVirtualMachine.Borrow (vm).AttachCurrentThread ().Environment;
		using var cls = env.FindClass ("com/telvavo/opengl/geometry/SegmentF");
		var intersects = env.GetMethod (cls.Handle, "intersects", "(Lcom/telvavo/opengl/geometry/SegmentF;)Z", false);

		// Calls intersects through plain JNI, so only Java's own dispatch can reach the override.
		// (0,0)-(1,1) and (5,5)-(6,6) share no point, so the true result comes from the inversion.
		Assert.True (env.CallBoolean (segment.Handle, intersects, [new jvalue { l = (_jobject*) other.Handle }], false));
		Assert.Same (other, segment.Asked);
	}

	[DllImport ("libjvm.so")]
	static extern unsafe int JNI_GetCreatedJavaVMs (IntPtr* vms, int count, out int found);
}
