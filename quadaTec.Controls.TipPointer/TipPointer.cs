/*
 * Shows a small help icon beside another control and, while the mouse is over the icon, a text
 * label under it. Setting OwingControl adds the icon to that control's parent and places it to the
 * right or left of the control according to TipIconOrientation. The label is never a child of the
 * icon: entering the picture box adds it to the same parent below the icon, and leaving removes
 * it. Font, colors, border, image and size mode pass straight through to the label and picture
 * box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using quadaTec.Controls.TipPointer.Properties;

namespace quadaTec.Controls.TipPointer {
	public enum TipIconOrientation {Right, Left};

	public class TipPointer : System.Windows.Forms.UserControl {
		private System.Windows.Forms.Control owingControl;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label helpLabel;
		private TipIconOrientation tipIconOrientation;
		public TipIconOrientation TipIconOrientation {
			get {
				return (this.tipIconOrientation);
			}

			set {
				// Without an owner the value is dropped, not stored, so the field keeps its
				// previous value and nothing moves.
				if (owingControl == null) {
					return;
				}

				tipIconOrientation = value;
				switch (tipIconOrientation) {
					case TipIconOrientation.Right:
						// Both cases leave a 10 pixel gap and center vertically with integer
						// division; an owner at (100,50) sized 80x20 with a 27x27 tip gives
						// (190,47) on the right and (63,47) on the left.
						this.Location = new Point(owingControl.Location.X + owingControl.Width + 10,
							owingControl.Location.Y + (owingControl.Height / 2 - this.Height / 2));
						break;
					case TipIconOrientation.Left:
						this.Location = new Point(owingControl.Location.X - (this.Width + 10),
							owingControl.Location.Y + (owingControl.Height / 2 - this.Height / 2));

						break;
				}
			}
		}

		public Control OwingControl {
			get {
				return (this.owingControl);
			}

			set {

				this.owingControl = value;
				// The owner must already have a parent, because the tip is added there; a null
				// owner or parent throws at this line.
				owingControl.Parent.Controls.Add(this);
				this.BringToFront();
				// Placed on the side the orientation names.
				TipIconOrientation = tipIconOrientation;
			}
		}

		public string TipText {
			get {
				return (this.helpLabel.Text);
			}

			set {
				this.helpLabel.Text = value;
				// Runs the show handler and then the hide handler; both return at once while the
				// tip has no parent.
				pictureBox1_MouseEnter(null, null);
				pictureBox1_MouseLeave(null, null);
			}
		}

		public Font TipFont {
			get {
				return (this.helpLabel.Font);
			}

			set {
				this.helpLabel.Font = value;
			}
		}

		public Image IconImage {
			get {
				return (this.pictureBox1.Image);
			}

			set {
				this.pictureBox1.Image = value;
			}
		}

		public Color TipBackColor {
			get {
				return (this.helpLabel.BackColor);
			}

			set {
				this.helpLabel.BackColor = value;
			}
		}

		public PictureBoxSizeMode IconSizeMode {
			get {
				return (this.pictureBox1.SizeMode);
			}

			set {
				this.pictureBox1.SizeMode = value;
			}
		}

		public BorderStyle TipBorderStyle {
			get {
				return (this.helpLabel.BorderStyle);
			}

			set {
				this.helpLabel.BorderStyle = value;
			}
		}

		public TipPointer() {
			InitializeComponent();
			helpLabel = new Label();
			TipFont = new Font("Arial", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
			TipBackColor = SystemColors.Info;
			helpLabel.AutoSize = true;
			// No owner exists yet, so the setter returns without storing anything and placement
			// waits for OwingControl.
			TipIconOrientation = TipIconOrientation.Right;
			TipText = "Tip Pointer Text";
		}


		private void pictureBox1_MouseEnter(object sender, EventArgs e) {
			if (this.Parent == null) {
				return;
			}

			helpLabel.Refresh();
			helpLabel.Update();

			// Aligns the label with the tip's left edge when it fits inside the parent, else puts
			// it 10 pixels from the parent's right edge; with parent width 300, tip X 250 and
			// label width 120, Left becomes 170.
			if (this.Parent.Width - this.Location.X >= helpLabel.Width) {
				helpLabel.Left = this.Location.X;
			} else {
				helpLabel.Left = this.Parent.Width - helpLabel.Width - 10;
			}

			helpLabel.Top = this.Location.Y + this.Height + 3;
			this.Parent.Controls.Add(helpLabel);
			helpLabel.BringToFront();
			this.Parent.Refresh();
			this.Parent.Update();
		}

		private void pictureBox1_MouseLeave(object sender, EventArgs e) {
			if (this.Parent == null) {
				return;
			}

			// The label leaves the parent's collection but is kept, so the next MouseEnter adds
			// the same instance again.
			this.Parent.Controls.Remove(helpLabel);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// The tip label is not among this control's children, so it is disposed here.
			if (disposing) {
				helpLabel.Dispose();
			}
			base.Dispose(disposing);
		}
		

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;

		private void InitializeComponent() {
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();

			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = Resources.help;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(27, 27);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pictureBox1);
			this.Name = "TipPointer";
			this.Size = new System.Drawing.Size(27, 27);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
