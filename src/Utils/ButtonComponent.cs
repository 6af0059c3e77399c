using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace JednoduchyEW.Utils
{
    /// <summary>
    /// Summary description for ButtonComponent.
    /// </summary>
    public class ButtonComponent : System.Windows.Forms.Button
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This constructor sets up no hover handlers and no flat transparent styling. Only the
        /// container constructor does.
        /// </summary>
        public ButtonComponent()
        {
            InitializeComponent();
        }
        ImageList m_imageList;
        [Description("Image list pro pozadi "), Category("Pozadi")]
        public ImageList ButtonImageList
        {
            get { return m_imageList; }
            set
            {
                m_imageList = value;
                // value must not be null. Image 0 becomes the resting background as soon as the
                // list is assigned.
                if (ButtonImageList.Images.Count > 0)
                {
                    this.BackgroundImage = ButtonImageList.Images[0];
                }
            }
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public ButtonComponent(System.ComponentModel.IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
            this.MouseEnter += new EventHandler(ButtonComponent_MouseEnter);
            this.MouseLeave += new EventHandler(ButtonComponent_MouseLeave);
            
            Text = "";
            this.BackColor = Color.Transparent;
            // The border is removed and the pressed and hover colours are transparent, so only the
            // image list changes how the button looks.
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }
        /// <summary>
        /// Pokud je myska mimo tlacitko, tak se vrati
        /// puvodni pozadi z ImageListu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonComponent_MouseLeave(object sender, EventArgs e)
        {
            // Image swapping needs at least two images: index 0 at rest, index 1 under the mouse.
            // With a single image the background stays as it is.
            if (m_imageList != null && m_imageList.Images.Count > 1)
            {
                this.BackgroundImage = m_imageList.Images[0];
                this.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }
        /// <summary>
        /// Pokud je mys nad tlacitkem, tak se zmeni tlacitko
        /// vlastnosti, ktere si dan pres ImageList
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonComponent_MouseEnter(object sender, EventArgs e)
        {
            if (m_imageList != null && m_imageList.Images.Count > 1)
            {
                this.BackgroundImage = m_imageList.Images[1];
                this.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        /// <summary>
        /// The setter throws away every value, including designer text, so the button never shows a
        /// caption.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = "";
            }
        }
        /// <summary>
        /// Uklizni po sobe.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
