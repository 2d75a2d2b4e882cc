/*
 * Binds the Java class com.telvavo.opengl.draw.Gl2dDrawable, a GlDrawable built from an array of
 * floats. The public constructor copies the managed array into a new Java float array and asks the
 * shared peer members to create the Java object. It then attaches the resulting reference as this
 * peer's handle, lets construction finish and releases the temporary array reference. The
 * remaining members only report the Java class and managed type held in _members.
 */
using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Draw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.draw']/class[@name='Gl2dDrawable']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/draw/Gl2dDrawable", DoNotGenerateAcw=true)]
	public sealed class Gl2dDrawable : global::Com.Telvavo.Opengl.Draw.GlDrawable {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/draw/Gl2dDrawable", typeof (Gl2dDrawable));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object, passing the
		/// ownership choice on to the base constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is used as a marker to prevent calling the constructor overload registered for JNI registration.")]
		internal Gl2dDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.draw']/class[@name='Gl2dDrawable']/constructor[@name='Gl2dDrawable' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register (".ctor", "([F)V", "")]
		public unsafe Gl2dDrawable (float[]? vertices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so Handle is normally zero here; a nonzero one means
			// this peer is already attached and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_vertices = global::Android.Runtime.JNIEnv.NewArray (vertices);
			try {
				const string __id = "([F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_vertices);
				// SetHandle must come before FinishCreateInstance, which for a managed subclass
				// runs the Java constructor on this object's Handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws, so the local reference to the argument array
				// is always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vertices);
			}
		}
	}
}
