/*
 * Asks how many of an item to use, passing data in and out through static fields that persist
 * across instances. A caller sets ItemName and MaxNum, constructs the form, then calls Init, which
 * copies them into the label and the number box's limits. OK stores the box text in ItemUseNum and
 * closes; Cancel closes and leaves the value Init set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
	public class FormItemUse : Form
	{
		private IContainer components;

		private Button btnCencel;

		private Button btnMax;

		private Button btnOk;

		private GroupBox groupBox1;

		public static string ItemName;

		public static string ItemUseNum;

		private Label label1;

		private Label label2;

		private Label labItemName;

		public static int MaxNum;

		private NumericUpDown tItemUseValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormItemUse()
		{
			components = null;
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCencel_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMax_Click(object sender, EventArgs e)
		{
			// When MaxNum is zero or below, the box is left unchanged.
			if (MaxNum > 0)
			{
				tItemUseValue.Text = MaxNum.ToString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Takes the box's text rather than its numeric Value as the result.
			ItemUseNum = tItemUseValue.Text;
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Init()
		{
			// Resets the shared result on every use, so an OK from an earlier dialog cannot carry
			// over when this one is cancelled.
			ItemUseNum = GameData.GameText.GetString(297768);
			labItemName.Text = ItemName;
			tItemUseValue.Value = 1m;
			tItemUseValue.Maximum = (decimal)MaxNum;
			tItemUseValue.Minimum = 1m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			groupBox1 = new GroupBox();
			tItemUseValue = new NumericUpDown();
			btnMax = new Button();
			labItemName = new Label();
			label2 = new Label();
			label1 = new Label();
			btnOk = new Button();
			btnCencel = new Button();
			groupBox1.SuspendLayout();
			tItemUseValue.BeginInit();
			SuspendLayout();
			groupBox1.Controls.Add(tItemUseValue);
			groupBox1.Controls.Add(btnMax);
			groupBox1.Controls.Add(labItemName);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(label1);
			Control control = groupBox1;
			Point location = new Point(8, 8);
			control.Location = location;
			groupBox1.Name = GameData.GameText.GetString(297774);
			control = groupBox1;
			Size size = new Size(272, 100);
			control.Size = size;
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = GameData.GameText.GetString(297796);
			tItemUseValue.Location = new Point(65, 51);
			tItemUseValue.Name = GameData.GameText.GetString(297814);
			control = tItemUseValue;
			size = new Size(73, 21);
			control.Size = size;
			tItemUseValue.TabIndex = 5;
			btnMax.FlatStyle = FlatStyle.Popup;
			btnMax.Location = new Point(144, 50);
			btnMax.Name = GameData.GameText.GetString(297844);
			control = btnMax;
			size = new Size(59, 23);
			control.Size = size;
			btnMax.TabIndex = 4;
			btnMax.Text = GameData.GameText.GetString(297860);
			btnMax.UseVisualStyleBackColor = true;
			btnMax.Click += btnMax_Click;
			labItemName.AutoSize = true;
			labItemName.Location = new Point(65, 30);
			labItemName.Name = GameData.GameText.GetString(297868);
			control = labItemName;
			size = new Size(53, 12);
			control.Size = size;
			labItemName.TabIndex = 3;
			labItemName.Text = GameData.GameText.GetString(297894);
			label2.AutoSize = true;
			label2.Location = new Point(24, 55);
			label2.Name = GameData.GameText.GetString(297906);
			control = label2;
			size = new Size(35, 12);
			control.Size = size;
			label2.TabIndex = 2;
			label2.Text = GameData.GameText.GetString(297922);
			label1.AutoSize = true;
			label1.Location = new Point(24, 30);
			label1.Name = GameData.GameText.GetString(297932);
			control = label1;
			size = new Size(35, 12);
			control.Size = size;
			label1.TabIndex = 0;
			label1.Text = GameData.GameText.GetString(297948);
			btnOk.Location = new Point(124, 114);
			btnOk.Name = GameData.GameText.GetString(297958);
			control = btnOk;
			size = new Size(75, 23);
			control.Size = size;
			btnOk.TabIndex = 1;
			btnOk.Text = GameData.GameText.GetString(297972);
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += btnOk_Click;
			btnCencel.Location = new Point(205, 114);
			btnCencel.Name = GameData.GameText.GetString(297980);
			control = btnCencel;
			size = new Size(75, 23);
			control.Size = size;
			btnCencel.TabIndex = 2;
			btnCencel.Text = GameData.GameText.GetString(298002);
			btnCencel.UseVisualStyleBackColor = true;
			btnCencel.Click += btnCencel_Click;
			control = this;
			size = new Size(289, 147);
			control.ClientSize = size;
			ControlBox = false;
			Controls.Add(btnCencel);
			Controls.Add(btnOk);
			Controls.Add(groupBox1);
			Name = GameData.GameText.GetString(298010);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = GameData.GameText.GetString(298036);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tItemUseValue.EndInit();
			ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static FormItemUse()
		{
			ItemName = "";
			ItemUseNum = "";
			MaxNum = 0;
		}
	}
}
