/*
 * Keeps a native pointer in a HandleRef whose wrapper is this object, so the wrapper stays
 * reachable while a native call uses it.
 */
using System;
using System.Runtime.InteropServices;

namespace pj {

public class SWIGTYPE_p_pjmedia_vid_dev_hwnd_type {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_pjmedia_vid_dev_hwnd_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_pjmedia_vid_dev_hwnd_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_pjmedia_vid_dev_hwnd_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
