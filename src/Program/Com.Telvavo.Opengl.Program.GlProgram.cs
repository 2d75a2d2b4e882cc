/*
 * Wraps a Java OpenGL program object so C# code can build it, bind it, draw with it and release it
 * through JNI. Each member turns its arguments into JNI values and calls the matching Java member
 * through the shared static `_members` table, keyed by the Java class name. In the `finally` block
 * it copies arrays back, deletes local references and keeps the arguments alive. The overridable
 * members (`Bind`, `OnDraw`, `OnPostDraw`, `OnPreDraw`, `Release` and `Unbind`) each pair with a
 * cached static delegate and an `n_` callback, so Java calls reach C# overrides. The nested
 * `Companion` wraps the Java companion object, whose `Create` overloads mirror the static ones on
 * the outer class.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvavo.Opengl.Program {
	/// <summary>
	/// Maps this managed type to the Java class by its JNI name. `DoNotGenerateAcw=true` means no
	/// Java callable wrapper is emitted for the type itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvavo/opengl/program/GlProgram", DoNotGenerateAcw=true)]
	public class GlProgram : global::Java.Lang.Object, global::Com.Telvavo.Opengl.Core.IGlBindable {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']"
		internal static new IntPtr class_ref {
			// Hides the base `class_ref` with the JNI class handle held by this type's own
			// `_members`, so class lookups use this Java class and not `java.lang.Object`.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides are hidden from the debugger and from IntelliSense. They only feed
		/// the interop runtime with this type's peer table, Java class and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base type's invoke helpers read this to find method IDs. Returning the static
			// `_members` makes every instance call resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime compares this class with the object's actual Java class to decide
			// whether a virtual call may be dispatched normally or must go non-virtually to this
			// class's implementation.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of `ThresholdClass`. A managed subclass instance has a
			// runtime type different from this one, and that difference is what triggers
			// non-virtual dispatch.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object. `transfer` says whether
		/// this wrapper takes over, copies or leaves the reference passed in.
		/// </summary>
		protected GlProgram (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/constructor[@name='GlProgram' and count(parameter)=1 and parameter[1][@type='com.telvavo.opengl.program.GlShader[]']]"
		[Register (".ctor", "([Lcom/telvavo/opengl/program/GlShader;)V", "")]
		public unsafe GlProgram (params global::Com.Telvavo.Opengl.Program.GlShader[] shaders) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and activated this managed peer, so constructing it again would make a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed shader wrappers into a new Java array held as a local reference.
			// The reference must be deleted in the `finally` block.
			IntPtr native_shaders = global::Android.Runtime.JNIEnv.NewArray (shaders);
			// `try`/`finally` ensures that the Java array is copied back and deleted even when the
			// Java constructor throws.
			try {
				const string __id = "([Lcom/telvavo/opengl/program/GlShader;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_shaders);
				// Passing the runtime type of `this` lets a managed subclass get its own Java peer
				// class. `SetHandle` runs before `FinishCreateInstance` so that any Java callback
				// made while the constructor runs can already find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (shaders != null) {
					// Copies the Java array elements back into the caller's array, so any change
					// Java made to the array is seen by the caller. The local reference is then
					// deleted so repeated calls do not fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.CopyArray (native_shaders, shaders);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shaders);
				}
				// Keeps the managed array, and through it the shader wrappers, reachable until the
				// Java call has finished with their references.
				global::System.GC.KeepAlive (shaders);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/constructor[@name='GlProgram' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe GlProgram (int handle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the shader constructor: an already set handle means the Java object
			// was created elsewhere.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The `int` is passed by value as a JNI `I` argument, so nothing needs to be released
			// afterwards.
			__args [0] = new global::Java.Interop.JniArgumentValue (handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/constructor[@name='GlProgram' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.telvavo.opengl.program.GlShader[]']]"
		[Register (".ctor", "(IZ[Lcom/telvavo/opengl/program/GlShader;)V", "")]
		protected unsafe GlProgram (int handle, bool ownsHandle, params global::Com.Telvavo.Opengl.Program.GlShader[] shaders) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Protected three-argument form. The `bool` travels as a JNI `Z` argument in the
			// second slot, and the slot order must follow the `(IZ[...)V` signature exactly.
			if (Handle != IntPtr.Zero)
				return;

			// The shader array gets the same create, copy-back and delete handling as in the
			// public shader constructor.
			IntPtr native_shaders = global::Android.Runtime.JNIEnv.NewArray (shaders);
			try {
				const string __id = "(IZ[Lcom/telvavo/opengl/program/GlShader;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (ownsHandle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_shaders);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (shaders != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_shaders, shaders);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shaders);
				}
				global::System.GC.KeepAlive (shaders);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/constructor[@name='GlProgram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GlProgram (string? vertexShader, string? fragmentShader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both source strings become Java strings held as local references. A `null` string
			// passes a null reference to Java.
			IntPtr native_vertexShader = global::Android.Runtime.JNIEnv.NewString (vertexShader);
			IntPtr native_fragmentShader = global::Android.Runtime.JNIEnv.NewString (fragmentShader);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_vertexShader);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_fragmentShader);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both string references are deleted unconditionally, with no `null` check like
				// the one the array cases use.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vertexShader);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fragmentShader);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of `bind`. It is named as the connector in `Bind`'s
		/// `Register` attribute and is built only when first requested.
		/// </summary>
		static Delegate? cb_bind;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and returns the same instance on later calls. `CreateDelegate`
		/// wraps `n_Bind` so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetBindHandler ()
		{
			if (cb_bind == null)
				cb_bind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bind);
			return cb_bind;
		}

		/// <summary>
		/// Entry point when Java calls `bind` on an object that has a managed peer.
		/// </summary>
		static void n_Bind (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java `this` without taking over the reference,
			// which still belongs to the Java caller.
			global::Com.Telvavo.Opengl.Program.GlProgram __this = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a C# override of `Bind` runs when the Java side calls `bind`.
			__this.Bind ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='bind' and count(parameter)=0]"
		[Register ("bind", "()V", "GetBindHandler")]
		public virtual unsafe void Bind ()
		{
			// The key is the method name plus its JNI signature, which selects the right Java
			// overload.
			const string __id = "bind.()V";
			try {
				// For a plain wrapper this dispatches to Java virtually. For a managed subclass it
				// calls this class's Java `bind` non-virtually, which avoids looping back into the
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.telvavo.opengl.program.GlShader[]']]"
		[Register ("create", "([Lcom/telvavo/opengl/program/GlShader;)I", "")]
		public static unsafe int Create (params global::Com.Telvavo.Opengl.Program.GlShader[] shaders)
		{
			// Static counterpart of the shader constructor: builds the same kind of Java array,
			// but returns an `int` from Java without wrapping an object.
			IntPtr native_shaders = global::Android.Runtime.JNIEnv.NewArray (shaders);
			try {
				const string __id = "create.([Lcom/telvavo/opengl/program/GlShader;)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_shaders);
				// Calls the Java static method and returns its `int`. The return happens inside
				// `try`, so the `finally` copy-back and delete still run first.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (shaders != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_shaders, shaders);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shaders);
				}
				global::System.GC.KeepAlive (shaders);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int Create (string? vertexShaderSource, string? fragmentShaderSource)
		{
			// The deprecated string overload. Both strings are converted to Java strings and
			// released after the call.
			IntPtr native_vertexShaderSource = global::Android.Runtime.JNIEnv.NewString (vertexShaderSource);
			IntPtr native_fragmentShaderSource = global::Android.Runtime.JNIEnv.NewString (fragmentShaderSource);
			try {
				const string __id = "create.(Ljava/lang/String;Ljava/lang/String;)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_vertexShaderSource);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_fragmentShaderSource);
				// Returns the Java `int` directly. The two local string references are deleted
				// after the value has been read.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vertexShaderSource);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fragmentShaderSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='com.telvavo.opengl.draw.GlDrawable']]"
		[Register ("draw", "(Lcom/telvavo/opengl/draw/GlDrawable;)V", "")]
		public unsafe void Draw (global::Com.Telvavo.Opengl.Draw.GlDrawable? drawable)
		{
			// `Draw` is not virtual and calls Java non-virtually, so a C# subclass cannot override
			// it. Java then runs its own draw logic.
			try {
				const string __id = "draw.(Lcom/telvavo/opengl/draw/GlDrawable;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A `null` drawable becomes a null Java reference. Otherwise the cast to
				// `Java.Lang.Object` reaches its JNI handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the drawable wrapper alive so its handle stays valid during the Java call.
				global::System.GC.KeepAlive (drawable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='draw' and count(parameter)=2 and parameter[1][@type='com.telvavo.opengl.draw.GlDrawable'] and parameter[2][@type='float[]']]"
		[Register ("draw", "(Lcom/telvavo/opengl/draw/GlDrawable;[F)V", "")]
		public unsafe void Draw (global::Com.Telvavo.Opengl.Draw.GlDrawable? drawable, float[]? modelViewProjectionMatrix)
		{
			// The matrix is copied into a new Java `float[]`. Because of the copy-back below, Java
			// writes come back to the caller: if Java sets element 0 to 2.0, the caller's
			// `modelViewProjectionMatrix[0]` reads 2.0 after the call.
			IntPtr native_modelViewProjectionMatrix = global::Android.Runtime.JNIEnv.NewArray (modelViewProjectionMatrix);
			try {
				const string __id = "draw.(Lcom/telvavo/opengl/draw/GlDrawable;[F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_modelViewProjectionMatrix);
				// Non-virtual like the one-argument `Draw`. The matrix slot must be second to
				// match `(L...;[F)V`.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (modelViewProjectionMatrix != null) {
					// Copies Java's matrix contents back, then deletes the local reference. With a
					// `null` matrix both steps are skipped.
					global::Android.Runtime.JNIEnv.CopyArray (native_modelViewProjectionMatrix, modelViewProjectionMatrix);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_modelViewProjectionMatrix);
				}
				global::System.GC.KeepAlive (drawable);
				global::System.GC.KeepAlive (modelViewProjectionMatrix);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='getAttribHandle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAttribHandle", "(Ljava/lang/String;)Lcom/telvavo/opengl/program/GlProgramLocation;", "")]
		protected unsafe global::Com.Telvavo.Opengl.Program.GlProgramLocation? GetAttribHandle (string? name)
		{
			// Protected lookup by attribute name. The name goes to Java as a string that is
			// deleted in `finally`.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "getAttribHandle.(Ljava/lang/String;)Lcom/telvavo/opengl/program/GlProgramLocation;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object and takes over its local reference. A null Java
				// result comes back as `null`.
				return global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlProgramLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='getHandle' and count(parameter)=0]"
		[Register ("getHandle", "()I", "")]
		public unsafe int GetHandle ()
		{
			// Reads the `int` the Java object reports from `getHandle`. No arguments are passed,
			// so `null` is given for the argument pointer.
			const string __id = "getHandle.()I";
			try {
				// Called non-virtually, so a C# subclass cannot change what this returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='getUniformHandle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUniformHandle", "(Ljava/lang/String;)Lcom/telvavo/opengl/program/GlProgramLocation;", "")]
		protected unsafe global::Com.Telvavo.Opengl.Program.GlProgramLocation? GetUniformHandle (string? name)
		{
			// Same pattern as `GetAttribHandle`, but it calls Java's `getUniformHandle`.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "getUniformHandle.(Ljava/lang/String;)Lcom/telvavo/opengl/program/GlProgramLocation;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference, so it must not be deleted
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlProgramLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of `onDraw`, used as the connector in `OnDraw`'s
		/// `Register` attribute.
		/// </summary>
		static Delegate? cb_onDraw_Lcom_telvavo_opengl_draw_GlDrawable_;
#pragma warning disable 0169
		static Delegate GetOnDraw_Lcom_telvavo_opengl_draw_GlDrawable_Handler ()
		{
			// Built on the first request and reused afterwards. The `_JniMarshal_PPL_V` shape
			// matches the env pointer, `this` and one object argument.
			if (cb_onDraw_Lcom_telvavo_opengl_draw_GlDrawable_ == null)
				cb_onDraw_Lcom_telvavo_opengl_draw_GlDrawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDraw_Lcom_telvavo_opengl_draw_GlDrawable_);
			return cb_onDraw_Lcom_telvavo_opengl_draw_GlDrawable_;
		}

		/// <summary>
		/// Entry point when Java calls `onDraw` on an object with a managed peer.
		/// </summary>
		static void n_OnDraw_Lcom_telvavo_opengl_draw_GlDrawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Com.Telvavo.Opengl.Program.GlProgram __this = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The drawable reference belongs to the Java caller, so it is wrapped without taking
			// it over. A null reference gives a `null` drawable.
			global::Com.Telvavo.Opengl.Draw.GlDrawable? drawable = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Draw.GlDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a C# override of `OnDraw` receives the call.
			__this.OnDraw (drawable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='com.telvavo.opengl.draw.GlDrawable']]"
		[Register ("onDraw", "(Lcom/telvavo/opengl/draw/GlDrawable;)V", "GetOnDraw_Lcom_telvavo_opengl_draw_GlDrawable_Handler")]
		public virtual unsafe void OnDraw (global::Com.Telvavo.Opengl.Draw.GlDrawable? drawable)
		{
			// Base implementation: forwards to Java's `onDraw` through the same virtual or
			// non-virtual choice as `Bind`.
			try {
				const string __id = "onDraw.(Lcom/telvavo/opengl/draw/GlDrawable;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A `null` drawable is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of `onPostDraw`, wired through `OnPostDraw`'s
		/// `Register` attribute.
		/// </summary>
		static Delegate? cb_onPostDraw_Lcom_telvavo_opengl_draw_GlDrawable_;
#pragma warning disable 0169
		static Delegate GetOnPostDraw_Lcom_telvavo_opengl_draw_GlDrawable_Handler ()
		{
			// Built on the first request and then reused.
			if (cb_onPostDraw_Lcom_telvavo_opengl_draw_GlDrawable_ == null)
				cb_onPostDraw_Lcom_telvavo_opengl_draw_GlDrawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPostDraw_Lcom_telvavo_opengl_draw_GlDrawable_);
			return cb_onPostDraw_Lcom_telvavo_opengl_draw_GlDrawable_;
		}

		/// <summary>
		/// Entry point when Java calls `onPostDraw` on an object with a managed peer.
		/// </summary>
		static void n_OnPostDraw_Lcom_telvavo_opengl_draw_GlDrawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Com.Telvavo.Opengl.Program.GlProgram __this = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's drawable reference without taking it over.
			global::Com.Telvavo.Opengl.Draw.GlDrawable? drawable = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Draw.GlDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to any C# override.
			__this.OnPostDraw (drawable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='onPostDraw' and count(parameter)=1 and parameter[1][@type='com.telvavo.opengl.draw.GlDrawable']]"
		[Register ("onPostDraw", "(Lcom/telvavo/opengl/draw/GlDrawable;)V", "GetOnPostDraw_Lcom_telvavo_opengl_draw_GlDrawable_Handler")]
		public virtual unsafe void OnPostDraw (global::Com.Telvavo.Opengl.Draw.GlDrawable? drawable)
		{
			// Base implementation that forwards to Java's `onPostDraw`.
			try {
				const string __id = "onPostDraw.(Lcom/telvavo/opengl/draw/GlDrawable;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A `null` drawable becomes a null Java reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of `onPreDraw`, the two-argument hook with a
		/// matrix.
		/// </summary>
		static Delegate? cb_onPreDraw_Lcom_telvavo_opengl_draw_GlDrawable_arrayF;
#pragma warning disable 0169
		static Delegate GetOnPreDraw_Lcom_telvavo_opengl_draw_GlDrawable_arrayFHandler ()
		{
			// `_JniMarshal_PPLL_V` matches the env pointer, `this` and two reference arguments.
			if (cb_onPreDraw_Lcom_telvavo_opengl_draw_GlDrawable_arrayF == null)
				cb_onPreDraw_Lcom_telvavo_opengl_draw_GlDrawable_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPreDraw_Lcom_telvavo_opengl_draw_GlDrawable_arrayF);
			return cb_onPreDraw_Lcom_telvavo_opengl_draw_GlDrawable_arrayF;
		}

		/// <summary>
		/// Entry point when Java calls `onPreDraw` on an object with a managed peer. The matrix
		/// arrives as a Java `float[]` reference.
		/// </summary>
		static void n_OnPreDraw_Lcom_telvavo_opengl_draw_GlDrawable_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable, IntPtr native_modelViewProjectionMatrix)
		{
			global::Com.Telvavo.Opengl.Program.GlProgram __this = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvavo.Opengl.Draw.GlDrawable? drawable = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Draw.GlDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed `float[]`, so the override works on a copy
			// and not on the Java array itself.
			float[]? modelViewProjectionMatrix = (float[]?) global::Android.Runtime.JNIEnv.GetArray (native_modelViewProjectionMatrix, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.OnPreDraw (drawable, modelViewProjectionMatrix);
			// After the override returns, its changes to the managed copy are written back into
			// the Java array so the Java caller sees them. A null array skips this.
			if (modelViewProjectionMatrix != null)
				global::Android.Runtime.JNIEnv.CopyArray (modelViewProjectionMatrix, native_modelViewProjectionMatrix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='onPreDraw' and count(parameter)=2 and parameter[1][@type='com.telvavo.opengl.draw.GlDrawable'] and parameter[2][@type='float[]']]"
		[Register ("onPreDraw", "(Lcom/telvavo/opengl/draw/GlDrawable;[F)V", "GetOnPreDraw_Lcom_telvavo_opengl_draw_GlDrawable_arrayFHandler")]
		public virtual unsafe void OnPreDraw (global::Com.Telvavo.Opengl.Draw.GlDrawable? drawable, float[]? modelViewProjectionMatrix)
		{
			// Base implementation: converts the managed matrix to a new Java array before
			// forwarding to Java's `onPreDraw`.
			IntPtr native_modelViewProjectionMatrix = global::Android.Runtime.JNIEnv.NewArray (modelViewProjectionMatrix);
			try {
				const string __id = "onPreDraw.(Lcom/telvavo/opengl/draw/GlDrawable;[F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_modelViewProjectionMatrix);
				// Uses the same virtual or non-virtual choice as the other overridable members, so
				// a managed override calling the base does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (modelViewProjectionMatrix != null) {
					// Returns any Java writes to the caller's matrix, then deletes the temporary
					// Java array.
					global::Android.Runtime.JNIEnv.CopyArray (native_modelViewProjectionMatrix, modelViewProjectionMatrix);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_modelViewProjectionMatrix);
				}
				global::System.GC.KeepAlive (drawable);
				global::System.GC.KeepAlive (modelViewProjectionMatrix);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of `release`.
		/// </summary>
		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			// Built on the first request and then reused.
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Entry point when Java calls `release` on an object with a managed peer.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvavo.Opengl.Program.GlProgram __this = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to any C# override of `Release`.
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				// Forwards to Java's `release`. It takes no arguments, so the argument pointer is
				// `null`.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of `unbind`.
		/// </summary>
		static Delegate? cb_unbind;
#pragma warning disable 0169
		static Delegate GetUnbindHandler ()
		{
			// Built on the first request and then reused.
			if (cb_unbind == null)
				cb_unbind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unbind);
			return cb_unbind;
		}

		/// <summary>
		/// Entry point when Java calls `unbind` on an object with a managed peer.
		/// </summary>
		static void n_Unbind (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvavo.Opengl.Program.GlProgram __this = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Program.GlProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to any C# override of `Unbind`.
			__this.Unbind ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram']/method[@name='unbind' and count(parameter)=0]"
		[Register ("unbind", "()V", "GetUnbindHandler")]
		public virtual unsafe void Unbind ()
		{
			const string __id = "unbind.()V";
			try {
				// Forwards to Java's `unbind` with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// One static peer table for the whole type, keyed by the JNI class name and this managed
		/// type. Every constructor and method above resolves and caches its Java member IDs through
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/program/GlProgram", typeof (GlProgram));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram.Companion']"
		[global::Android.Runtime.Register ("com/telvavo/opengl/program/GlProgram$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Hides the base `class_ref` with the JNI handle of the Java companion class, not the
			/// outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the companion's own `_members`, so its calls resolve against the
				// `$Companion` Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The threshold class for the companion. The companion is sealed, so no managed
				// subclass can differ from it.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The threshold type is this sealed managed type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal: wraps an existing Java companion reference. `transfer` decides who owns
			/// that reference.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram.Companion']/constructor[@name='GlProgram.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The Kotlin constructor marker is passed as a null reference when it is
					// `null`, or else by its JNI handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Stores the new Java object before `FinishCreateInstance`, matching the order
					// used by the outer constructors.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker wrapper alive until the Java constructor has used its
					// reference.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.telvavo.opengl.program.GlShader[]']]"
			[Register ("create", "([Lcom/telvavo/opengl/program/GlShader;)I", "")]
			public unsafe int Create (params global::Com.Telvavo.Opengl.Program.GlShader[] shaders)
			{
				// The shader array is marshaled the same way as in the outer static `Create`.
				IntPtr native_shaders = global::Android.Runtime.JNIEnv.NewArray (shaders);
				try {
					const string __id = "create.([Lcom/telvavo/opengl/program/GlShader;)I";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_shaders);
					// Unlike the outer static `Create`, this calls an instance method on the
					// companion object, non-virtually through the companion's own peer table.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					if (shaders != null) {
						// Copies Java changes back into the caller's shader array, then deletes
						// the temporary Java array.
						global::Android.Runtime.JNIEnv.CopyArray (native_shaders, shaders);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shaders);
					}
					global::System.GC.KeepAlive (shaders);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlProgram.Companion']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Obsolete ("deprecated")]
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
			public unsafe int Create (string? vertexShaderSource, string? fragmentShaderSource)
			{
				// The deprecated string form on the companion. Both strings become Java local
				// references.
				IntPtr native_vertexShaderSource = global::Android.Runtime.JNIEnv.NewString (vertexShaderSource);
				IntPtr native_fragmentShaderSource = global::Android.Runtime.JNIEnv.NewString (fragmentShaderSource);
				try {
					const string __id = "create.(Ljava/lang/String;Ljava/lang/String;)I";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_vertexShaderSource);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_fragmentShaderSource);
					// Returns the Java `int`. The `finally` block deletes both string references
					// afterwards.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vertexShaderSource);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fragmentShaderSource);
				}
			}

			/// <summary>
			/// A separate peer table for the companion, keyed by its own JNI name, so its method
			/// IDs are looked up on `GlProgram$Companion` and not on `GlProgram`.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/program/GlProgram$Companion", typeof (Companion));
		}

	}
}
#pragma warning restore 1591
