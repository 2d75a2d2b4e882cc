/*
 * Wraps a Java point type that extends the platform PointF and carries an integer index, so
 * managed code can create such points and read the index through JNI. Every member goes through
 * the shared _members table, which binds the Java class name to this managed type. The public
 * constructor allocates the Java object and attaches its handle to this wrapper. Index then reads
 * the value back from Java on each access.
 */
using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedPointF']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/geometry/IndexedPointF", DoNotGenerateAcw=true)]
	public sealed class IndexedPointF : global::Android.Graphics.PointF {
		/// <summary>
		/// Shared by all instances: it looks up and caches JNI method IDs by signature strings such
		/// as "getIndex.()I" against this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/geometry/IndexedPointF", typeof (IndexedPointF));

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle, resolved through
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists: the base constructor takes over the handle as
		/// transfer specifies, and no Java constructor runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is used as a marker to prevent calling the constructor overload registered for JNI registration.")]
		internal IndexedPointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedPointF']/constructor[@name='IndexedPointF' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(IFF)V", "")]
		public unsafe IndexedPointF (int index, float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so a second Java object is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IFF)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// Order matters here. The new local reference is attached with SetHandle, and
				// TransferLocalRef gives its ownership to the wrapper, before FinishCreateInstance
				// completes construction with the same argument array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Each read makes a nonvirtual JNI call to getIndex; the value is not cached on the
		/// managed side.
		/// </summary>
		public unsafe int Index {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='IndexedPointF']/method[@name='getIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIndex", "()I", "")]
			get {
				const string __id = "getIndex.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
