/*
 * Carries a raw native pointer as its own wrapper type, so interop signatures can tell it apart
 * from other pointer types.
 */
using System;
using System.Runtime.InteropServices;

namespace pj {

public class SWIGTYPE_p_pjmedia_jb_discard_algo {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_pjmedia_jb_discard_algo(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_pjmedia_jb_discard_algo() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_pjmedia_jb_discard_algo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
