/*
 * Shows a three-piece image button whose left, middle and right pictures reflect its state:
 * regular, pressed while the mouse is down, and disabled with grey text. Each state change assigns
 * the three ImageCombine image properties. Each of those assignments redraws the parts once all
 * three images are set.
 */
namespace TeldaNix.Configuration.Forms.Controls
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using TeldaNix.Configuration.Properties;
	
	/// <summary>
	/// Summary description for ButtonPeach.
	/// </summary>
	public class ButtonPeach : ImageCombine
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// A mouse-down on any of the base class picture boxes is forwarded here too, so
			// pressing any part of the button shows the pressed images.
			ImageLeft = Resources.Builder_Button_Press_Left;
			ImageMiddle = Resources.Builder_Button_Press_Mid;
			ImageRight = Resources.Builder_Button_Press_Right;

			base.OnMouseDown (e);
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Releasing the mouse puts back the regular images, whether or not the pointer is
			// still over the button.
			ImageLeft = Resources.Builder_Button_Reg_Left;
			ImageMiddle = Resources.Builder_Button_Reg_Mid;
			ImageRight = Resources.Builder_Button_Reg_Right;

			base.OnMouseUp (e);
		}
		protected override void OnEnabledChanged(EventArgs e)
		{
			// The property setters have already pushed the images, and Invalidate makes sure the
			// new text color is repainted.
			if ( Enabled )
			{
				ImageLeft = Resources.Builder_Button_Reg_Left;
				ImageMiddle = Resources.Builder_Button_Reg_Mid;
				ImageRight = Resources.Builder_Button_Reg_Right;
				ForeColor = System.Drawing.Color.Black;
			}
			else
			{
				ImageLeft = Resources.Builder_Button_Disable_Left;
				ImageMiddle = Resources.Builder_Button_Disable_Mid;
				ImageRight = Resources.Builder_Button_Disable_Right;
				ForeColor = System.Drawing.Color.FromArgb(142, 134, 125);
			}
			this.Invalidate();
			base.OnEnabledChanged (e);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		public ButtonPeach()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			// The control starts in the regular state; the base constructor has already built the
			// picture boxes these setters fill.
			ImageLeft = Resources.Builder_Button_Reg_Left;
			ImageMiddle = Resources.Builder_Button_Reg_Mid;
			ImageRight = Resources.Builder_Button_Reg_Right;
			ForeColor = System.Drawing.Color.Black;
		}
	}
}
