/*
 * Provides a borderless, captionless button drawn from an ImageList: the first image is the normal
 * background and the second appears while the pointer is over it. The ButtonImageList setter shows
 * the first image at once. The mouse handlers swap between the first and second images, and the
 * Text override keeps the caption empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JednoduchyEW.Utils
{
    public class ButtonComponent : System.Windows.Forms.Button
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.ImageList m_imageList;
        private System.ComponentModel.IContainer components;
	
		/// <summary>
		/// Only creates the designer container. The hover handlers and flat transparent styling are
		/// attached by the container constructor alone.
		/// </summary>
		public ButtonComponent()
		{
			InitializeComponent();
		}


		public ButtonComponent(System.ComponentModel.IContainer container)
		{
	
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();

			this.MouseEnter +=new EventHandler(ButtonComponent_MouseEnter);
			this.MouseLeave +=new EventHandler(ButtonComponent_MouseLeave);

			this.Text = "";
			this.BackColor = Color.Transparent ;

			// A flat style, a zero border and transparent pressed and hover colours leave the
			// background image as the only visible state.
			this.FlatStyle = FlatStyle.Flat; 
			this.FlatAppearance.BorderSize = 0;	
			this.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.FlatAppearance.MouseOverBackColor = Color.Transparent;

            this.BackgroundImageLayout = ImageLayout.Stretch;
		}

	
		

        private void ButtonComponent_MouseLeave(object sender, EventArgs e)
        {
            // At least two images are needed. With a single image, hovering changes nothing and
            // the first image stays.
            if (this.m_imageList != null && this.m_imageList.Images.Count > 1)
            {
               this.BackgroundImage = this.m_imageList.Images[0];
               this.BackgroundImageLayout = ImageLayout.Stretch;
           }	
        }

        private void ButtonComponent_MouseEnter(object sender, EventArgs e)
        {

            if (this.m_imageList != null && this.m_imageList.Images.Count > 1)
            {

                this.BackgroundImage = this.m_imageList.Images[1];
                this.BackgroundImageLayout = ImageLayout.Stretch;
            }

        }


		[Description("Image list pro pozadi "),Category("Pozadi")]
		public ImageList ButtonImageList
		{
			get
			{
				return this.m_imageList;
			}

			set
			{
				this.m_imageList = value;

				// Assigning a list with images shows its first image immediately. An empty list
				// leaves the current background unchanged.
				if (this.ButtonImageList.Images.Count > 0)
				{
					this.BackgroundImage = this.ButtonImageList.Images[0];
					
				}

			}


		}

		public override string Text
		{
			get
			{
				return base.Text;
			}

			// Any assigned value is discarded, so the caption stays empty whether it is set from
			// code or the designer.
			set
			{
				base.Text = "";
			}
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
