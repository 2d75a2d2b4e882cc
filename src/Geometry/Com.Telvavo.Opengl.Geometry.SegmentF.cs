/*
 * Wraps a Java segment class defined by two endpoints, i and j, so managed code can build
 * segments, read their coordinates and length, and test them through JNI. A segment is built from
 * either two platform PointF peers or four raw floats. Both paths allocate the Java object and
 * attach its handle in a fixed order. Coordinate, length and orientation reads are nonvirtual
 * calls. Intersects is virtual and also registered with a callback, so a call arriving from Java
 * can run a managed override. IndexedSegmentF builds on this class through its protected handle
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/geometry/SegmentF", DoNotGenerateAcw=true)]
	public class SegmentF : global::Java.Lang.Object {
		/// <summary>
		/// Static peer table for the Java SegmentF class. Derived wrappers hold their own table, so
		/// calls made here bind to SegmentF's methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/geometry/SegmentF", typeof (SegmentF));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Protected so derived wrappers such as IndexedSegmentF can pass an existing Java
		/// reference up the chain without running a Java constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is used as a marker to prevent calling the constructor overload registered for JNI registration.")]
		protected SegmentF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Derived classes override this, so shared runtime code sees the most derived peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds to, for use by the base runtime.
		/// </summary>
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/constructor[@name='SegmentF' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)V", "")]
		public unsafe SegmentF (global::Android.Graphics.PointF i, global::Android.Graphics.PointF j) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, so a second one is not made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/graphics/PointF;Landroid/graphics/PointF;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Null endpoints become zero handles, which Java receives as null.
				__args [0] = new JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				__args [1] = new JniArgumentValue ((j == null) ? IntPtr.Zero : ((global::Java.Lang.Object) j).Handle);
				// The runtime type is passed rather than SegmentF, so construction accounts for a
				// derived managed type being built. SetHandle must come before
				// FinishCreateInstance, which reuses the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Holds the PointF wrappers alive until the call has returned, keeping their
				// handles valid during it.
				global::System.GC.KeepAlive (i);
				global::System.GC.KeepAlive (j);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/constructor[@name='SegmentF' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(FFFF)V", "")]
		public unsafe SegmentF (float ix, float iy, float jx, float jy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(FFFF)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Order follows "(FFFF)V": ix and iy, then jx and jy.
				__args [0] = new JniArgumentValue (ix);
				__args [1] = new JniArgumentValue (iy);
				__args [2] = new JniArgumentValue (jx);
				__args [3] = new JniArgumentValue (jy);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Ix, Iy, Jx and Jy each make one JNI call per read, so reading all four costs four
		/// crossings; copy them to locals where they are read repeatedly.
		/// </summary>
		public unsafe float Ix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/method[@name='getIx' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIx", "()F", "")]
			get {
				const string __id = "getIx.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float Iy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/method[@name='getIy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIy", "()F", "")]
			get {
				const string __id = "getIy.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float Jx {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/method[@name='getJx' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJx", "()F", "")]
			get {
				const string __id = "getJx.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float Jy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/method[@name='getJy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJy", "()F", "")]
			get {
				const string __id = "getJy.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read from Java getLength on every access; like the coordinates, it is not cached.
		/// </summary>
		public unsafe float Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/method[@name='getLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLength", "()F", "")]
			get {
				const string __id = "getLength.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the marshaling delegate for calls of intersects that come from Java; it starts
		/// null and is filled on the first request.
		/// </summary>
		static Delegate? cb_intersects_Lcom_telvavo_opengl_geometry_SegmentF_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on Intersects, so neither this method nor
		/// the callback below has a direct C# caller, which is why the unused-member warning is
		/// silenced around them.
		/// </summary>
		static Delegate GetIntersects_Lcom_telvavo_opengl_geometry_SegmentF_Handler ()
		{
			// The first call wraps n_Intersects in a delegate, and later calls return the stored
			// one.
			if (cb_intersects_Lcom_telvavo_opengl_geometry_SegmentF_ is null)
				cb_intersects_Lcom_telvavo_opengl_geometry_SegmentF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Intersects_Lcom_telvavo_opengl_geometry_SegmentF_);
			return cb_intersects_Lcom_telvavo_opengl_geometry_SegmentF_;
		}

		/// <summary>
		/// Entry point when Java calls intersects on an object with a managed peer. Both handles
		/// are mapped to managed SegmentF objects without taking ownership, and dispatch then goes
		/// through the virtual Intersects so a managed override runs.
		/// </summary>
		static bool n_Intersects_Lcom_telvavo_opengl_geometry_SegmentF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Geometry.SegmentF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var _other = global::Java.Lang.Object.GetObject<global::Com.Telvavo.Opengl.Geometry.SegmentF> (native_other, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Intersects (_other);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/method[@name='intersects' and count(parameter)=1 and parameter[1][@type='com.telvavo.opengl.geometry.SegmentF']]"
		[global::Android.Runtime.Register ("intersects", "(Lcom/telvavo/opengl/geometry/SegmentF;)Z", "GetIntersects_Lcom_telvavo_opengl_geometry_SegmentF_Handler")]
		public virtual unsafe bool Intersects (global::Com.Telvavo.Opengl.Geometry.SegmentF? other)
		{
			// Uses a virtual JNI call so an override in a Java subclass is honoured; a null other
			// is sent as a Java null.
			try {
				const string __id = "intersects.(Lcom/telvavo/opengl/geometry/SegmentF;)Z";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps other reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.geometry']/class[@name='SegmentF']/method[@name='orientation' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("orientation", "(FF)I", "")]
		public unsafe int Orientation (float x, float y)
		{
			// Sends the point as two floats to Java orientation and returns its int unchanged;
			// what each result value means is defined on the Java side.
			const string __id = "orientation.(FF)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}
	}
}
