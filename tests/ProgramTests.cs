/*
 * Exercises the program and shader bindings: linking, binding and releasing programs, and getting
 * handles from sources, from shaders and from the static and companion Create. It also covers the
 * error for blank shader source and the texture program's texture, transform and draw. The
 * constants and helpers are shared with the subclass tests.
 */
using Com.Telvavo.Opengl.Draw;
using Com.Telvavo.Opengl.Program;
using Com.Telvavo.Opengl.Texture;
using JvmBridge.Runtime;
using Xunit;

namespace Com.Telvavo.Opengl.Tests;

public class ProgramTests
{
	internal const int VertexShader = 0x8B31, FragmentShader = 0x8B30;
	internal static readonly float[] Identity = [1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1];
	/// <summary>
	/// Four x,y pairs give the corners (-1,-1), (3,-1), (-1,1) and (3,1), so x spans -1 to 3 and y
	/// spans -1 to 1.
	/// </summary>
	internal static Gl2dDrawable Rectangle () => new ([-1, -1, 3, -1, -1, 1, 3, 1]);

	static GlShader[] Shaders () => [
		new GlShader (VertexShader, GlTextureProgram.SimpleVertexShader),
		new GlShader (FragmentShader, GlTextureProgram.SimpleFragmentShader),
	];

	[Fact]
	public void ProgramFromShadersIsLinkedUsedAndReleased ()
	{
		var program = new GlProgram (Shaders ());
		Assert.True (program.GetHandle () > 0);
		program.Bind ();
		program.Unbind ();
		program.Release ();
	}

	[Fact]
	public void ProgramFromSourcesGetsItsOwnHandle ()
	{
		var first = new GlProgram (GlTextureProgram.SimpleVertexShader, GlTextureProgram.SimpleFragmentShader);
		var second = new GlProgram (GlTextureProgram.SimpleVertexShader, GlTextureProgram.SimpleFragmentShader);
		Assert.True (first.GetHandle () > 0);
		Assert.NotEqual (first.GetHandle (), second.GetHandle ());
		// Wrapping an existing handle keeps that handle instead of creating a new program.
		Assert.Equal (first.GetHandle (), new GlProgram (first.GetHandle ()).GetHandle ());
	}

	[Fact]
	public void CreateReturnsALinkedProgramStaticallyAndThroughTheCompanion ()
	{
		var fromClass = GlProgram.Create (Shaders ());
		var fromCompanion = new GlProgram.Companion (null).Create (Shaders ());
		Assert.True (fromClass > 0);
		// Relies on each newly created program getting a larger handle than the one created before
		// it.
		Assert.True (fromCompanion > fromClass);
	}

	[Fact]
	public void BlankShaderSourceRaisesTheInfoLog ()
	{
		var error = Assert.Throws<JavaException> (() => new GlShader (FragmentShader, "  "));
		Assert.Contains ("has no source", error.JavaMessage);
	}

	[Fact]
	public void TextureProgramKeepsItsTextureAndTransformAndDraws ()
	{
		var program = new GlTextureProgram ();
		Assert.Null (program.Texture);
		Assert.Equal (Identity, program.GetTextureTransform ());

		var texture = new GlTexture ();
		float[] transform = [2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 1, 0, 0.5f, 0, 0, 1];
		program.Texture = texture;
		program.SetTextureTransform (transform);
		// The same managed instance comes back after the texture has passed through Java, not just
		// an equal one.
		Assert.Same (texture, program.Texture);
		Assert.Equal (transform, program.GetTextureTransform ());

		program.Draw (Rectangle (), Identity);
		program.Release ();
	}
}
