/*
 * Lets code on any thread change WinForms controls by routing each operation to the thread that
 * owns the control. Every public method checks InvokeRequired. When that is true, it packs its
 * arguments into an object array whose order matches a private delegate type, and it marshals that
 * delegate to a handler that calls the matching internal method. Otherwise it calls the internal
 * method directly on the current thread. Property setters and z-order calls use BeginInvoke and
 * return before the change is applied. GenericMethod, GetGenericProperty and the child-collection
 * calls use Invoke and wait for the UI thread. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using WinControl = System.Windows.Forms.Control;

namespace TeldaNix.Configuration.Forms.ASyncUI
{
    public class Control
    {
        /// <summary>
        /// Control.Invoke and BeginInvoke need a concrete delegate type. The object array handed to
        /// them must match that delegate's parameters in count, order and type, or the call fails
        /// when it is dispatched.
        /// </summary>
        private delegate void ControlNoParamDelegate(WinControl control);
        private delegate object ControlGenericMethodDelegate(WinControl control, String name, Object[] parameters);
        private delegate void ControlSetGenericPropertyDelegate(WinControl control, String name, Object value);
        private delegate object ControlGetGenericPropertyDelegate(WinControl control, String name);
        private delegate void ControlTextDelegate(WinControl control, string text);
        private delegate void ControlVisibleDelegate(WinControl control, bool visible);
        private delegate void ControlEnabledDelegate(WinControl control, bool enabled);
        private delegate void ControlDockDelegate(WinControl control, DockStyle dock);
        private delegate void ControlSizeDelegate(WinControl control, Size size);
        private delegate void ControlLocationDelegate(WinControl control, Point location);
        private delegate void ControlAddControlDelegate(WinControl control, WinControl child);
        private delegate void ControlRemoveControlDelegate(WinControl control, WinControl child);
        private delegate void ControlClearControlseDelegate(WinControl control);
        private delegate void ControlPaddingDelegate(WinControl control, Padding padding);

        #region internal method
        /// <summary>
        /// The internal methods do the real work and assume they already run on the control's own
        /// thread. Only the public wrappers or the delegate handlers should call them.
        /// </summary>
        static private void internalSendToBack(WinControl control)
        {
            control.SendToBack();
        }
        static private void internalBringToFront(WinControl control)
        {
            control.BringToFront();
        }

        static private void internalPadding(WinControl control, Padding padding)
        {
            control.Padding = padding;
        }

        /// <summary>
        /// Controls.Add makes the child part of this control's collection. The child's own thread
        /// is not checked here, only the parent's.
        /// </summary>
        static private void internalAddControl(WinControl control, WinControl child)
        {
            control.Controls.Add(child);
        }
        static private void internalRemoveControl(WinControl control, WinControl child)
        {
            control.Controls.Remove(child);
        }
        static private void internalClearControls(WinControl control)
        {
            control.Controls.Clear();
        }
        static private  void internalSize(WinControl control, Size size)
        {
            control.Size = size;
        }

        static private void internalLocation(WinControl control, Point location)
        {
            control.Location = location;
        }

        /// <summary>
        /// Looks up a public method by name on the control's runtime type and invokes it with the
        /// given arguments. The name must match exactly one public method, because GetMethod by
        /// name alone throws AmbiguousMatchException for overloaded names. It returns null both for
        /// an unknown name and for a void method, so null does not tell the two apart. Example:
        /// passing "Focus" with null arguments returns a boxed bool.
        /// </summary>
        static private object internalGenericMethod(WinControl control, String name, Object[] parameters)
        {
            MethodInfo method = control.GetType().GetMethod(name);

            Object value = null;
            if (method != null)
            {
                value = method.Invoke(control, parameters);
            }
            return value;
        }

        /// <summary>
        /// An unknown property name is ignored silently. The value must be assignable to the
        /// property's type, or SetValue throws. Example: name "ForeColor" with Color.Red recolours
        /// the control.
        /// </summary>
        static private void internalSetGenericProperty(WinControl control, String name, Object value)
        {
            PropertyInfo property = control.GetType().GetProperty(name);

            if (property != null)
            {
                property.SetValue(control, value, null);
            }
        }

        /// <summary>
        /// Returns null when no public property has this name, so a null result may also mean the
        /// property itself holds null.
        /// </summary>
        static private object internalGetGenericProperty(WinControl control, String name)
        {
            PropertyInfo property = control.GetType().GetProperty(name);

            Object value = null;
            if (property != null)
            {
                value = property.GetValue(control, null);       
            }
            return value;
        }
        static private void internalText(WinControl control, string text)
        {
            control.Text = text;
        }
        static private void internalVisible(WinControl control, bool visible)
        {
            control.Visible = visible;
        }
        static private void internalEnabled(WinControl control, bool enabled)
        {
            control.Enabled = enabled;
        }
        static private void internalDock(WinControl control, DockStyle dock)
        {
            control.Dock = dock;
        }
        #endregion

        #region delegate handler
        /// <summary>
        /// The handlers only forward to the internal methods. They exist to be the targets of the
        /// marshalled delegates.
        /// </summary>
        static private void ControlSendToBackDelegateHandler(WinControl control)
        {
            internalSendToBack(control);
        }
        static private void ControlBringToFrontDelegateHandler(WinControl control)
        {
            internalBringToFront(control);
        }

        static private object ControlGenericMethodDelegateHandler(WinControl control, String name, Object[] parameters)
        {
            return internalGenericMethod(control,name,parameters);
        }

        static private void ControlSetGenericPropertyDelegateHandler(WinControl control, String name, Object value)
        {
            internalSetGenericProperty(control, name, value);
        }

        static private object ControlGetGenericPropertyDelegateHandler(WinControl control, String name)
        {
            Object value;
            value = internalGetGenericProperty(control, name);
            return value;
        }

        static private void ControlTextDelegateHandler(WinControl control, string text)
        {
            internalText(control, text);
        }
        static private void ControlVisibleDelegateHandler(WinControl control, bool visible)
        {
            internalVisible(control, visible);
        }
        static private void ControlEnabledDelegateHandler(WinControl control, bool enabled)
        {
            internalEnabled(control, enabled);
        }
        static private void ControlDockDelegateHandler(WinControl control, DockStyle dock)
        {
            internalDock(control, dock);
        }
        static private void ControlSizeDelegateHandler(WinControl control, Size size)
        {
            internalSize(control, size);
        }
        static private void ControlLocationDelegateHandler(WinControl control, Point location)
        {
            internalLocation(control, location);
        }

        static private void ControlAddControlDelegateHandler(WinControl control, WinControl child)
        {
            internalAddControl(control, child);
        }
        static private void ControlRemoveControlDelegateHandler(WinControl control, WinControl child)
        {
            internalRemoveControl(control, child);
        }
        static private void ControlClearControlsDelegateHandler(WinControl control)
        {
            internalClearControls(control);
        }
        static private void ControllPaddingDelegateHandler(WinControl control, Padding padding)
        {
            internalPadding(control, padding);
        }
        #endregion
        /// <summary>
        /// BeginInvoke queues the call on the UI thread and returns at once. Code on the worker
        /// thread cannot assume the control is already at the back.
        /// </summary>
        static public void SendToBack(WinControl control)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control };
                control.BeginInvoke(new ControlNoParamDelegate(ControlSendToBackDelegateHandler), parameters);
            }
            else
            {
                internalSendToBack(control);
            }
        }

        static public void BringToFront(WinControl control)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control };
                control.BeginInvoke(new ControlNoParamDelegate(ControlBringToFrontDelegateHandler), parameters);
            }
            else
            {
                internalBringToFront(control);
            }
        }


        /// <summary>
        /// Uses Invoke instead of BeginInvoke because the caller needs the method's return value.
        /// The calling thread blocks until the UI thread has run the method. An exception thrown
        /// there comes back to this caller.
        /// </summary>
        static public Object GenericMethod(WinControl control, String name, Object[] parameters)
        {
            Object value = null;
            if (control.InvokeRequired)
            {
                // The parameters array goes in as one element, so the handler receives the whole
                // array as its third argument and does not get it spread out.
                Object[] parameterInvoke = new Object[] { control, name, parameters };
                value = control.Invoke(new ControlGenericMethodDelegate(ControlGenericMethodDelegateHandler),parameterInvoke);
            }
            else
            {
                value=internalGenericMethod(control,name,parameters);
            }
            return value;
        }

        /// <summary>
        /// Runs asynchronously when called off the UI thread. Errors from a bad name or value type
        /// then appear on the UI thread, not to the caller.
        /// </summary>
        static public void SetGenericProperty(WinControl control, String name, Object value)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, name, value };
                control.BeginInvoke(new ControlSetGenericPropertyDelegate(ControlSetGenericPropertyDelegateHandler), parameters);
            }
            else
            {
                internalSetGenericProperty(control, name, value);
            }
        }

        /// <summary>
        /// Blocks on Invoke so that the property value read on the UI thread can be returned to the
        /// calling thread.
        /// </summary>
        static public Object GetGenericProperty(WinControl control, String name)
        {
            Object value = null;
            if (control.InvokeRequired)
            {
                Object[] parameterInvoke = new Object[] { control, name };
                value = control.Invoke(new ControlGetGenericPropertyDelegate(ControlGetGenericPropertyDelegateHandler), parameterInvoke);
            }
            else
            {
                value = internalGetGenericProperty(control, name);
            }
            return value;

        }

        /// <summary>
        /// Called from a worker thread, this only queues the change. Reading control.Text straight
        /// afterwards may still return the old text.
        /// </summary>
        static public void set_Text(WinControl control, string text)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, text };
                control.BeginInvoke(new ControlTextDelegate(ControlTextDelegateHandler), parameters);
            }
            else
            {
                internalText(control, text);
            }
        }
        static public void set_Visible(WinControl control, bool visible)
        {
            if (control.InvokeRequired)
            {
                // The bool is boxed into the object array and unboxed when BeginInvoke dispatches
                // the delegate. The same happens to DockStyle, Size, Point and Padding in the
                // other setters.
                Object[] parameters = new Object[] { control, visible };
                control.BeginInvoke(new ControlVisibleDelegate(ControlVisibleDelegateHandler), parameters);
            }
            else
            {
                internalVisible(control, visible);
            }
        }
        static public void set_Enabled(WinControl control, bool enabled)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, enabled };
                control.BeginInvoke(new ControlEnabledDelegate(ControlEnabledDelegateHandler), parameters);
            }
            else
            {
                internalEnabled(control, enabled);
            }
        }
        static public void set_Dock(WinControl control, DockStyle dock)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, dock };
                control.BeginInvoke(new ControlDockDelegate(ControlDockDelegateHandler), parameters);
            }
            else
            {
                internalDock(control, dock);
            }
        }

        static public void set_Size(WinControl control, Size size)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, size };
                control.BeginInvoke(new ControlSizeDelegate(ControlSizeDelegateHandler), parameters);
            }
            else
            {
                internalSize(control, size);
            }
        }

        static public void set_Location(WinControl control, Point location)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, location };
                control.BeginInvoke(new ControlLocationDelegate(ControlLocationDelegateHandler), parameters);
            }
            else
            {
                internalLocation(control, location);
            }
        }

        /// <summary>
        /// Uses the blocking Invoke, so the child is already in the parent's collection when this
        /// returns. Following calls can rely on that.
        /// </summary>
        static public void AddControl(WinControl control, WinControl child)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, child };
                control.Invoke(new ControlAddControlDelegate(ControlAddControlDelegateHandler), parameters);
            }
            else
            {
                internalAddControl(control, child);
            }

        }
        /// <summary>
        /// Also blocks, so a caller can reuse or re-add the child right after this returns.
        /// </summary>
        static public void RemoveControl(WinControl control, WinControl child)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, child };
                control.Invoke(new ControlRemoveControlDelegate(ControlRemoveControlDelegateHandler), parameters);
            }
            else
            {
                internalRemoveControl(control, child);
            }
        }

        /// <summary>
        /// Blocks until the collection is empty. Controls.Clear removes the children without
        /// disposing them.
        /// </summary>
        static public void ClearControls(WinControl control)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control };
                control.Invoke(new ControlClearControlseDelegate(ControlClearControlsDelegateHandler), parameters);
            }
            else
            {
                internalClearControls(control);
            }
        }

        /// <summary>
        /// Asynchronous like the other setters. Padding is a struct, so the boxed copy taken here
        /// is what gets applied.
        /// </summary>
        static public void set_Padding(WinControl control, Padding padding)
        {
            if (control.InvokeRequired)
            {
                Object[] parameters = new Object[] { control, padding };
                control.BeginInvoke(new ControlPaddingDelegate(ControllPaddingDelegateHandler), parameters);
            }
            else
            {
                internalPadding(control, padding);
            }
        }
    }
}
