/*
 * Lets managed code create, configure and call a Java-side shader program that draws a texture, by
 * routing every operation through JNI. Each constructor runs one sequence: return early if a Java
 * peer is already attached, turn string arguments into JNI local references, have the shared
 * peer-member table create the Java instance, adopt its handle, and free the local references.
 * Property and method calls pack their arguments into a stack-allocated JNI argument array and
 * invoke the Java method by its exact signature string. ComputeTextureCoordinate also has a static
 * callback path so Java code can reach a managed override. A nested type wraps the Java companion
 * object separately.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvavo.Opengl.Program
{
    /// <java-name>
    /// com/telvavo/opengl/program/GlTextureProgram
    /// </java-name>
    [global::Android.Runtime.Register("com/telvavo/opengl/program/GlTextureProgram", DoNotGenerateAcw = true)]
    public class GlTextureProgram : global::Com.Telvavo.Opengl.Program.GlProgram
	{

        /// <summary>
        /// Samples an external OES texture through samplerExternalOES, which is why the
        /// GL_OES_EGL_image_external extension is required on its first line. It reads
        /// vTextureCoord, so that varying name must stay identical to the one the vertex shader
        /// writes. As a C# const, this text is copied into callers when they compile, so a change
        /// made on the Java side does not reach code built against this value.
        /// </summary>
        [global::Android.Runtime.Register("SIMPLE_FRAGMENT_SHADER")]
        public const string SimpleFragmentShader = "#extension GL_OES_EGL_image_external : require\u000aprecision mediump float;\u000avaryi" +
		"ng vec2 vTextureCoord;\u000auniform samplerExternalOES sTexture;\u000avoid main() {" +
		"\u000a    gl_FragColor = texture2D(sTexture, vTextureCoord);\u000a}\u000a"
		;

        /// <summary>
        /// Positions each vertex by multiplying aPosition by uMVPMatrix. It also multiplies
        /// aTextureCoord by uTexMatrix and keeps only the x and y components for the fragment
        /// shader. Renaming any of these declarations means every shader or name argument relying
        /// on them must change with it.
        /// </summary>
        [global::Android.Runtime.Register("SIMPLE_VERTEX_SHADER")]
        public const string SimpleVertexShader = "uniform mat4 uMVPMatrix;\u000auniform mat4 uTexMatrix;\u000aattribute vec4 aPosition;\u000aa" +
		"ttribute vec4 aTextureCoord;\u000avarying vec2 vTextureCoord;\u000avoid main() {" +
		"\u000a    gl_Position = uMVPMatrix * aPosition;\u000a    vTextureCoord = (uTexMatrix * a" +
		"TextureCoord).xy;\u000a}\u000a"
		;

		/// <summary>
		/// The single lookup table for this Java class, used by every constructor and call below.
		/// The JNI class path must match the Java class exactly or method and constructor lookups
		/// fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/program/GlTextureProgram", typeof (GlTextureProgram));

		/// <summary>
		/// Hides the base class's class_ref so code in this type gets the reference for this Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so inherited peer logic resolves methods against this Java
		/// class and not the base class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime's peer logic the JNI class that this managed type stands for. It is
		/// read together with ThresholdType.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in the peer table, which pairs with ThresholdClass
		/// above.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// tells the runtime whether it now owns the given reference.
		/// </summary>
		protected GlTextureProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlTextureProgram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already attached before this body runs, so a second
			// Java instance is never created for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			// This JNI signature selects the Java no-argument constructor and must match it
			// character for character.
			const string __id = "()V";
			// Passes this object's actual runtime type, so a managed subclass is created as its
			// own Java type rather than as the base class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference returned by creation and attaches it as this
			// object's Handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction only after the handle is attached, so this managed object can
			// be resolved from its handle while the Java constructor runs.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe GlTextureProgram (int handle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The int parameter named handle is an ordinary Java int argument. It is unrelated to
			// the JNI peer Handle checked here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			// One stack slot holds the single argument. It lives only for this call, so nothing
			// needs freeing afterward.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (handle);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(IZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe GlTextureProgram (int handle, bool ownsHandle, string? vertexPositionName, string? vertexMvpMatrixName, string? textureCoordsName, string? textureTransformName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors. This protected form is the only one
			// that passes an ownsHandle flag to Java.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference before the try block. The finally block
			// below releases every one of them.
			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			var native_vertexMvpMatrixName = JNIEnv.NewString (vertexMvpMatrixName);
			var native_textureCoordsName = JNIEnv.NewString (textureCoordsName);
			var native_textureTransformName = JNIEnv.NewString (textureTransformName);
			const string __id = "(IZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// The try block guarantees that the four local references are released even if the
			// Java constructor throws.
			try {
				// The six slots are filled in the same order as the signature's parameters.
				// Reordering them would pass values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (handle);
				__args [1] = new JniArgumentValue (ownsHandle);
				__args [2] = new JniArgumentValue (native_vertexPositionName);
				__args [3] = new JniArgumentValue (native_vertexMvpMatrixName);
				__args [4] = new JniArgumentValue (native_textureCoordsName);
				__args [5] = new JniArgumentValue (native_textureTransformName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The JNI local-reference table has limited capacity, so these strings are freed
				// as soon as the Java constructor returns instead of waiting for the native frame
				// to end.
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
				JNIEnv.DeleteLocalRef (native_vertexMvpMatrixName);
				JNIEnv.DeleteLocalRef (native_textureCoordsName);
				JNIEnv.DeleteLocalRef (native_textureTransformName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe GlTextureProgram (int handle, string? vertexPositionName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Public short form that supplies only the int argument and a position attribute name.
			// It sends no ownsHandle value.
			if (Handle != IntPtr.Zero)
				return;

			// This one local reference is created before the try block and deleted in its finally
			// block.
			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			const string __id = "(ILjava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (handle);
				__args [1] = new JniArgumentValue (native_vertexPositionName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (int handle, string? vertexPositionName, string? vertexMvpMatrixName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds the matrix name to the two-argument form. The local references are created and
			// released the same way.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			var native_vertexMvpMatrixName = JNIEnv.NewString (vertexMvpMatrixName);
			const string __id = "(ILjava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (handle);
				__args [1] = new JniArgumentValue (native_vertexPositionName);
				__args [2] = new JniArgumentValue (native_vertexMvpMatrixName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
				JNIEnv.DeleteLocalRef (native_vertexMvpMatrixName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (int handle, string? vertexPositionName, string? vertexMvpMatrixName, string? textureCoordsName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds the texture-coordinate name. The argument slots follow the signature order: int
			// first, then the three strings.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			var native_vertexMvpMatrixName = JNIEnv.NewString (vertexMvpMatrixName);
			var native_textureCoordsName = JNIEnv.NewString (textureCoordsName);
			const string __id = "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (handle);
				__args [1] = new JniArgumentValue (native_vertexPositionName);
				__args [2] = new JniArgumentValue (native_vertexMvpMatrixName);
				__args [3] = new JniArgumentValue (native_textureCoordsName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
				JNIEnv.DeleteLocalRef (native_vertexMvpMatrixName);
				JNIEnv.DeleteLocalRef (native_textureCoordsName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (int handle, string? vertexPositionName, string? vertexMvpMatrixName, string? textureCoordsName, string? textureTransformName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The longest public int form. It matches the protected six-argument constructor
			// except that it has no ownsHandle flag.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			var native_vertexMvpMatrixName = JNIEnv.NewString (vertexMvpMatrixName);
			var native_textureCoordsName = JNIEnv.NewString (textureCoordsName);
			var native_textureTransformName = JNIEnv.NewString (textureTransformName);
			const string __id = "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (handle);
				__args [1] = new JniArgumentValue (native_vertexPositionName);
				__args [2] = new JniArgumentValue (native_vertexMvpMatrixName);
				__args [3] = new JniArgumentValue (native_textureCoordsName);
				__args [4] = new JniArgumentValue (native_textureTransformName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
				JNIEnv.DeleteLocalRef (native_vertexMvpMatrixName);
				JNIEnv.DeleteLocalRef (native_textureCoordsName);
				JNIEnv.DeleteLocalRef (native_textureTransformName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (string? vertexShader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Supplies custom vertex shader source only. The Java constructor chooses what happens
			// to the fragment shader.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexShader = JNIEnv.NewString (vertexShader);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vertexShader);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexShader);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (string? vertexShader, string? fragmentShader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Supplies both vertex and fragment shader source as Java strings. The two local
			// references are released in the finally block.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexShader = JNIEnv.NewString (vertexShader);
			var native_fragmentShader = JNIEnv.NewString (fragmentShader);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_vertexShader);
				__args [1] = new JniArgumentValue (native_fragmentShader);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexShader);
				JNIEnv.DeleteLocalRef (native_fragmentShader);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (string? vertexShader, string? fragmentShader, string? vertexPositionName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Shader sources come first, followed by the position attribute name, in the same
			// order as the JNI signature.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexShader = JNIEnv.NewString (vertexShader);
			var native_fragmentShader = JNIEnv.NewString (fragmentShader);
			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_vertexShader);
				__args [1] = new JniArgumentValue (native_fragmentShader);
				__args [2] = new JniArgumentValue (native_vertexPositionName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexShader);
				JNIEnv.DeleteLocalRef (native_fragmentShader);
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (string? vertexShader, string? fragmentShader, string? vertexPositionName, string? vertexMvpMatrixName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds the matrix uniform name after the position name. The slot order must follow the
			// signature for the right names to reach the right parameters.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexShader = JNIEnv.NewString (vertexShader);
			var native_fragmentShader = JNIEnv.NewString (fragmentShader);
			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			var native_vertexMvpMatrixName = JNIEnv.NewString (vertexMvpMatrixName);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_vertexShader);
				__args [1] = new JniArgumentValue (native_fragmentShader);
				__args [2] = new JniArgumentValue (native_vertexPositionName);
				__args [3] = new JniArgumentValue (native_vertexMvpMatrixName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexShader);
				JNIEnv.DeleteLocalRef (native_fragmentShader);
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
				JNIEnv.DeleteLocalRef (native_vertexMvpMatrixName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (string? vertexShader, string? fragmentShader, string? vertexPositionName, string? vertexMvpMatrixName, string? textureCoordsName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Five-string form that adds the texture-coordinate attribute name.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexShader = JNIEnv.NewString (vertexShader);
			var native_fragmentShader = JNIEnv.NewString (fragmentShader);
			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			var native_vertexMvpMatrixName = JNIEnv.NewString (vertexMvpMatrixName);
			var native_textureCoordsName = JNIEnv.NewString (textureCoordsName);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_vertexShader);
				__args [1] = new JniArgumentValue (native_fragmentShader);
				__args [2] = new JniArgumentValue (native_vertexPositionName);
				__args [3] = new JniArgumentValue (native_vertexMvpMatrixName);
				__args [4] = new JniArgumentValue (native_textureCoordsName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexShader);
				JNIEnv.DeleteLocalRef (native_fragmentShader);
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
				JNIEnv.DeleteLocalRef (native_vertexMvpMatrixName);
				JNIEnv.DeleteLocalRef (native_textureCoordsName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/constructor[@name='GlTextureProgram' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlTextureProgram (string? vertexShader, string? fragmentShader, string? vertexPositionName, string? vertexMvpMatrixName, string? textureCoordsName, string? textureTransformName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Most complete form: both shader sources plus all four names. Each of the six local
			// references is released in the finally block.
			if (Handle != IntPtr.Zero)
				return;

			var native_vertexShader = JNIEnv.NewString (vertexShader);
			var native_fragmentShader = JNIEnv.NewString (fragmentShader);
			var native_vertexPositionName = JNIEnv.NewString (vertexPositionName);
			var native_vertexMvpMatrixName = JNIEnv.NewString (vertexMvpMatrixName);
			var native_textureCoordsName = JNIEnv.NewString (textureCoordsName);
			var native_textureTransformName = JNIEnv.NewString (textureTransformName);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Six slots, one per string, placed in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_vertexShader);
				__args [1] = new JniArgumentValue (native_fragmentShader);
				__args [2] = new JniArgumentValue (native_vertexPositionName);
				__args [3] = new JniArgumentValue (native_vertexMvpMatrixName);
				__args [4] = new JniArgumentValue (native_textureCoordsName);
				__args [5] = new JniArgumentValue (native_textureTransformName);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_vertexShader);
				JNIEnv.DeleteLocalRef (native_fragmentShader);
				JNIEnv.DeleteLocalRef (native_vertexPositionName);
				JNIEnv.DeleteLocalRef (native_vertexMvpMatrixName);
				JNIEnv.DeleteLocalRef (native_textureCoordsName);
				JNIEnv.DeleteLocalRef (native_textureTransformName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/method[@name='getTexture' or @name='setTexture' and count(parameter)=1 and parameter[1][@type='com.telvavo.opengl.texture.GlTexture']]"
		public unsafe global::Com.Telvavo.Opengl.Texture.GlTexture? Texture {
			// Calls getTexture non-virtually on this Java class. The returned local reference is
			// handed to GetObject, which takes ownership and returns the managed wrapper, or null
			// when Java returns null.
			[Register ("getTexture", "()Lcom/telvavo/opengl/texture/GlTexture;", "")]
			get {
				const string __id = "getTexture.()Lcom/telvavo/opengl/texture/GlTexture;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Texture.GlTexture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter sends the texture's JNI handle. A null value is sent as a Java null.
			[Register ("setTexture", "(Lcom/telvavo/opengl/texture/GlTexture;)V", "")]
			set {
				const string __id = "setTexture.(Lcom/telvavo/opengl/texture/GlTexture;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the raw handle crosses into Java, so nothing else keeps the managed
					// wrapper reachable during the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java call returns, so the collector cannot
					// finalize the wrapper and release its Java reference mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate that Java uses to reach a managed override. The static
		/// field also keeps the delegate from being collected while native code holds it.
		/// </summary>
		static Delegate? cb_computeTextureCoordinate_ILcom_telvavo_opengl_draw_Gl2dDrawable_FFFZ;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method appears as the third argument of the Register attribute on
		/// ComputeTextureCoordinate. The runtime calls it when it registers native methods for a
		/// managed subclass.
		/// </summary>
		static Delegate GetComputeTextureCoordinate_ILcom_telvavo_opengl_draw_Gl2dDrawable_FFFZHandler ()
		{
			// The delegate is created on the first request and reused after that.
			if (cb_computeTextureCoordinate_ILcom_telvavo_opengl_draw_Gl2dDrawable_FFFZ == null)
				cb_computeTextureCoordinate_ILcom_telvavo_opengl_draw_Gl2dDrawable_FFFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILFFFZ_F) n_ComputeTextureCoordinate_ILcom_telvavo_opengl_draw_Gl2dDrawable_FFFZ);
			return cb_computeTextureCoordinate_ILcom_telvavo_opengl_draw_Gl2dDrawable_FFFZ;
		}

		/// <summary>
		/// Entry point for calls from Java. It resolves the Java this and drawable references to
		/// their managed wrappers and then calls the virtual method, so a managed override runs.
		/// DoNotTransfer is used because the caller still owns these references.
		/// </summary>
		static float n_ComputeTextureCoordinate_ILcom_telvavo_opengl_draw_Gl2dDrawable_FFFZ (IntPtr jnienv, IntPtr native__this, int vertex, IntPtr native_drawable, float value, float min, float max, bool horizontal)
		{
			// The null-forgiving operator asserts that a managed peer exists for the calling Java
			// object.
			global::Com.Telvavo.Opengl.Program.GlTextureProgram __this = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlTextureProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvavo.Opengl.Draw.Gl2dDrawable? drawable = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Draw.Gl2dDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer)!;
			return __this.ComputeTextureCoordinate (vertex, drawable, value, min, max, horizontal);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/method[@name='computeTextureCoordinate' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='com.telvavo.opengl.draw.Gl2dDrawable'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='boolean']]"
		[Register ("computeTextureCoordinate", "(ILcom/telvavo/opengl/draw/Gl2dDrawable;FFFZ)F", "GetComputeTextureCoordinate_ILcom_telvavo_opengl_draw_Gl2dDrawable_FFFZHandler")]
		protected virtual unsafe float ComputeTextureCoordinate (int vertex, global::Com.Telvavo.Opengl.Draw.Gl2dDrawable? drawable, float value, float min, float max, bool horizontal)
		{
			// Packs all six arguments and invokes the Java method with dispatch, letting the
			// runtime choose how to call it based on this object's actual type. This is the base
			// implementation that managed overrides replace.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (vertex);
				// A null drawable is sent as a Java null. Otherwise only its JNI handle is passed.
				__args [1] = new JniArgumentValue (drawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [2] = new JniArgumentValue (value);
				__args [3] = new JniArgumentValue (min);
				__args [4] = new JniArgumentValue (max);
				__args [5] = new JniArgumentValue (horizontal);
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("computeTextureCoordinate.(ILcom/telvavo/opengl/draw/Gl2dDrawable;FFFZ)F", this, __args);
			} finally {
				// Keeps the drawable wrapper reachable until Java has finished using its handle.
				global::System.GC.KeepAlive (drawable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/method[@name='getTextureTransform' and count(parameter)=0]"
		[Register ("getTextureTransform", "()[F", "")]
		public unsafe float[]? GetTextureTransform ()
		{
			// Calls getTextureTransform non-virtually, then copies the returned Java float array
			// into a new managed array. Editing the result has no effect on the Java side unless
			// it is passed back through SetTextureTransform.
			const string __id = "getTextureTransform.()[F";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlTextureProgram']/method[@name='setTextureTransform' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("setTextureTransform", "([F)V", "")]
		public unsafe void SetTextureTransform (float[]? value)
		{
			const string __id = "setTextureTransform.([F)V";
			// Copies the managed array into a new Java array, because Java cannot read managed
			// memory directly.
			var native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// After the Java method returns, its array contents are copied back into value, so
				// changes Java made during the call appear in the caller's array. The copy happens
				// once, so later changes on the Java side are not reflected.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array reachable until the call and the copy-back are finished.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Wraps the Java companion object nested in this class. It has its own peer table and
		/// cannot be subclassed from managed code.
		/// </summary>
		[Register ("com/telvavo/opengl/program/GlTextureProgram$Companion", DoNotGenerateAcw=true)]
		public new sealed class Companion : Java.Lang.Object {

			/// <summary>
			/// This field hides the outer class's table inside Companion, so every lookup here
			/// targets the companion's Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/program/GlTextureProgram$Companion", typeof (Companion));

			/// <summary>
			/// Returns the companion's own class reference, not the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion instance. Being internal, it can be used only from
			/// this assembly.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java constructor that takes a Kotlin DefaultConstructorMarker. A null
			/// marker is sent as a Java null.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructors, for a peer that is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the marker's handle crosses into Java, so the finally block keeps the
					// wrapper alive until the call ends.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}
