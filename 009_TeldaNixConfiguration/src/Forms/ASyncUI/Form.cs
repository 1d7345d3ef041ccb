/*
 * Static helpers that run Show, ShowDialog, Hide, Close and Dispose on a WinForms form from any
 * thread. Each public method checks the form's InvokeRequired flag. If it is set, the call is
 * marshalled to the thread that owns the form's handle through a private delegate and handler pair
 * that ends in the matching internal method. Otherwise the internal method runs directly. Show,
 * Hide, Close and Dispose use BeginInvoke and may return before the action has run. ShowDialog
 * uses Invoke, so it blocks until the dialog closes and can return its result.
 */
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.ASyncUI
{
	public class Form
	{
		#region DELEGATES
		/// <summary>
		/// Each delegate's signature matches its handler, so the object[] passed to Invoke or
		/// BeginInvoke must supply arguments in that order.
		/// </summary>
		private delegate void FormShowDelegate(System.Windows.Forms.Form form, System.Windows.Forms.Form parent);

		private delegate void FormHideDelegate(System.Windows.Forms.Form form);

		private delegate void FormDisposeDelegate(System.Windows.Forms.Form form);

		private delegate DialogResult FormShowDialogDelegate(System.Windows.Forms.Form form, System.Windows.Forms.Form parent);

		private delegate void FormCloseDelegate(System.Windows.Forms.Form form);

		private static void internalDispose(System.Windows.Forms.Form form)
		{
			form.Dispose();
		}

		private static DialogResult internalShowDialog(System.Windows.Forms.Form form, System.Windows.Forms.Form parent)
		{
			DialogResult result = DialogResult.None;

			// A null parent shows the dialog without an explicit owner.
			if(parent == null)
			{
				result = form.ShowDialog();
			}
			else
			{
				result = form.ShowDialog(parent);
			}

			return result;
		}

		private static void internalShow(System.Windows.Forms.Form form, System.Windows.Forms.Form parent)
		{
			if(parent == null)
			{
				form.Show();
			}
			else
			{
				form.Show(parent);
			}
		}

		private static void internalHide(System.Windows.Forms.Form form)
		{
			form.Hide();
		}

		private static void internalClose(System.Windows.Forms.Form form)
		{
			form.Close();
		}

		private static void FormDisposeDelegateHandler(System.Windows.Forms.Form form)
		{
			internalDispose(form);
		}

		private static void FormShowDelegateHandler(System.Windows.Forms.Form form, System.Windows.Forms.Form parent)
		{
			internalShow(form, parent);
		}

		private static DialogResult FormShowDialogDelegateHandler(System.Windows.Forms.Form form, System.Windows.Forms.Form parent)
		{
			return internalShowDialog(form, parent);
		}

		private static void FormHideDelegateHandler(System.Windows.Forms.Form form)
		{
			internalHide(form);
		}

		private static void FormCloseDelegateHandler(System.Windows.Forms.Form form)
		{
			internalClose(form);
		}
		#endregion
		#region ASYNC METHODS
		/// <summary>
		/// The single-argument overloads pass a null parent, which makes the internal methods use
		/// the parameterless Show or ShowDialog.
		/// </summary>
		public static void Show(System.Windows.Forms.Form form)
		{
			Show(form, null);
		}

		public static DialogResult ShowDialog(System.Windows.Forms.Form form)
		{
			return ShowDialog(form, null);
		}

		public static void Dispose(System.Windows.Forms.Form form)
		{
			// InvokeRequired is true when the caller is not on the thread that created the form's
			// handle. BeginInvoke then queues the call on that thread and returns at once, so the
			// form may not be disposed yet when this method returns.
			if(form.InvokeRequired)
			{
				object[] args = { form };
				form.BeginInvoke(new FormDisposeDelegate(FormDisposeDelegateHandler), args);
			}
			else
			{
				internalDispose(form);
			}
		}

		public static void Show(System.Windows.Forms.Form form, System.Windows.Forms.Form parent)
		{
			if(form.InvokeRequired)
			{
				object[] args = { form, parent };
				form.BeginInvoke(new FormShowDelegate(FormShowDelegateHandler), args);
			}
			else
			{
				internalShow(form, parent);
			}
		}

		public static DialogResult ShowDialog(System.Windows.Forms.Form form, System.Windows.Forms.Form parent)
		{
			DialogResult result = DialogResult.None;

			if(form.InvokeRequired)
			{
				object[] args = { form, parent };
				// Invoke waits until the modal dialog on the UI thread has closed, so the real
				// DialogResult comes back. It arrives as an object and has to be unboxed with the
				// cast.
				result = (DialogResult)form.Invoke(new FormShowDialogDelegate(FormShowDialogDelegateHandler),
						 args);
			}
			else
			{
				result = internalShowDialog(form, parent);
			}

			return result;
		}

		public static void Hide(System.Windows.Forms.Form form)
		{
			if(form.InvokeRequired)
			{
				object[] args = { form };
				form.BeginInvoke(new FormHideDelegate(FormHideDelegateHandler), args);
			}
			else
			{
				internalHide(form);
			}
		}

		public static void Close(System.Windows.Forms.Form form)
		{
			if(form.InvokeRequired)
			{
				object[] args = { form };
				form.BeginInvoke(new FormCloseDelegate(FormCloseDelegateHandler), args);
			}
			else
			{
				internalClose(form);
			}
		}
		#endregion
	}
}
