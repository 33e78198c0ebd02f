namespace Minotra.Forms.Controls
{
  partial class Orders
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.pbLoading = new System.Windows.Forms.PictureBox();
      this.pnlHeader = new System.Windows.Forms.Panel();
      this.lblButtons = new System.Windows.Forms.Label();
      this.panel5 = new System.Windows.Forms.Panel();
      this.lblPriceTotal = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this.lblPrice = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.lblAmount = new System.Windows.Forms.Label();
      this.panel6 = new System.Windows.Forms.Panel();
      this.lblInfo = new System.Windows.Forms.Label();
      this.panel7 = new System.Windows.Forms.Panel();
      this.lblIngredient = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.lblTitle = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblOrderNumber = new System.Windows.Forms.Label();
      this.pnlRows = new System.Windows.Forms.Panel();
      this.contextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.pnlSums = new System.Windows.Forms.Panel();
      this.pnlRight = new System.Windows.Forms.FlowLayoutPanel();
      this.lblPriceWithoutTaxValue = new System.Windows.Forms.Label();
      this.lblTaxValue = new System.Windows.Forms.Label();
      this.lblSumValue = new System.Windows.Forms.Label();
      this.lblDiscountValue = new System.Windows.Forms.Label();
      this.lblVoucherValue = new System.Windows.Forms.Label();
      this.lblTotalPriceValue = new System.Windows.Forms.Label();
      this.pnlLeft = new System.Windows.Forms.Panel();
      this.lblTotalPrice = new System.Windows.Forms.Label();
      this.lblVoucher = new System.Windows.Forms.Label();
      this.lblDiscount = new System.Windows.Forms.Label();
      this.lblSum = new System.Windows.Forms.Label();
      this.lblTax = new System.Windows.Forms.Label();
      this.lblPriceWithoutTax = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
      this.pnlHeader.SuspendLayout();
      this.contextMenu1.SuspendLayout();
      this.pnlSums.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.pnlLeft.SuspendLayout();
      this.SuspendLayout();
      // 
      // pbLoading
      // 
      this.pbLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.pbLoading.Image = global::Minotra.Properties.Resources.loading;
      this.pbLoading.Location = new System.Drawing.Point(495, 247);
      this.pbLoading.Name = "pbLoading";
      this.pbLoading.Size = new System.Drawing.Size(24, 24);
      this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbLoading.TabIndex = 18;
      this.pbLoading.TabStop = false;
      this.pbLoading.Visible = false;
      // 
      // pnlHeader
      // 
      this.pnlHeader.Controls.Add(this.lblButtons);
      this.pnlHeader.Controls.Add(this.panel5);
      this.pnlHeader.Controls.Add(this.lblPriceTotal);
      this.pnlHeader.Controls.Add(this.panel4);
      this.pnlHeader.Controls.Add(this.lblPrice);
      this.pnlHeader.Controls.Add(this.panel3);
      this.pnlHeader.Controls.Add(this.lblAmount);
      this.pnlHeader.Controls.Add(this.panel6);
      this.pnlHeader.Controls.Add(this.lblInfo);
      this.pnlHeader.Controls.Add(this.panel7);
      this.pnlHeader.Controls.Add(this.lblIngredient);
      this.pnlHeader.Controls.Add(this.panel1);
      this.pnlHeader.Controls.Add(this.lblTitle);
      this.pnlHeader.Controls.Add(this.panel2);
      this.pnlHeader.Controls.Add(this.lblOrderNumber);
      this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlHeader.Location = new System.Drawing.Point(0, 0);
      this.pnlHeader.Name = "pnlHeader";
      this.pnlHeader.Size = new System.Drawing.Size(1015, 30);
      this.pnlHeader.TabIndex = 19;
      // 
      // lblButtons
      // 
      this.lblButtons.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.lblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblButtons.ForeColor = System.Drawing.Color.White;
      this.lblButtons.Location = new System.Drawing.Point(933, 0);
      this.lblButtons.Name = "lblButtons";
      this.lblButtons.Size = new System.Drawing.Size(82, 30);
      this.lblButtons.TabIndex = 10;
      this.lblButtons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel5
      // 
      this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel5.Location = new System.Drawing.Point(932, 0);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(1, 30);
      this.panel5.TabIndex = 9;
      // 
      // lblPriceTotal
      // 
      this.lblPriceTotal.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.lblPriceTotal.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblPriceTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPriceTotal.ForeColor = System.Drawing.Color.White;
      this.lblPriceTotal.Location = new System.Drawing.Point(797, 0);
      this.lblPriceTotal.Name = "lblPriceTotal";
      this.lblPriceTotal.Size = new System.Drawing.Size(135, 30);
      this.lblPriceTotal.TabIndex = 9;
      this.lblPriceTotal.Text = "LBL_PRICE_TOTAL";
      this.lblPriceTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel4
      // 
      this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel4.Location = new System.Drawing.Point(796, 0);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(1, 30);
      this.panel4.TabIndex = 8;
      // 
      // lblPrice
      // 
      this.lblPrice.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.lblPrice.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPrice.ForeColor = System.Drawing.Color.White;
      this.lblPrice.Location = new System.Drawing.Point(716, 0);
      this.lblPrice.Name = "lblPrice";
      this.lblPrice.Size = new System.Drawing.Size(80, 30);
      this.lblPrice.TabIndex = 8;
      this.lblPrice.Text = "LBL_PRICE";
      this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel3
      // 
      this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel3.Location = new System.Drawing.Point(715, 0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(1, 30);
      this.panel3.TabIndex = 7;
      // 
      // lblAmount
      // 
      this.lblAmount.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.lblAmount.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAmount.ForeColor = System.Drawing.Color.White;
      this.lblAmount.Location = new System.Drawing.Point(635, 0);
      this.lblAmount.Name = "lblAmount";
      this.lblAmount.Size = new System.Drawing.Size(80, 30);
      this.lblAmount.TabIndex = 4;
      this.lblAmount.Text = "LBL_AMOUNT";
      this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel6
      // 
      this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel6.Location = new System.Drawing.Point(634, 0);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(1, 30);
      this.panel6.TabIndex = 6;
      // 
      // lblInfo
      // 
      this.lblInfo.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInfo.ForeColor = System.Drawing.Color.White;
      this.lblInfo.Location = new System.Drawing.Point(463, 0);
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.Size = new System.Drawing.Size(171, 30);
      this.lblInfo.TabIndex = 11;
      this.lblInfo.Text = "LBL_INFO";
      this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel7
      // 
      this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel7.Location = new System.Drawing.Point(462, 0);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(1, 30);
      this.panel7.TabIndex = 13;
      // 
      // lblIngredient
      // 
      this.lblIngredient.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.lblIngredient.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblIngredient.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblIngredient.ForeColor = System.Drawing.Color.White;
      this.lblIngredient.Location = new System.Drawing.Point(302, 0);
      this.lblIngredient.Name = "lblIngredient";
      this.lblIngredient.Size = new System.Drawing.Size(160, 30);
      this.lblIngredient.TabIndex = 12;
      this.lblIngredient.Text = "LBL_INGREDIENT";
      this.lblIngredient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel1
      // 
      this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel1.Location = new System.Drawing.Point(301, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1, 30);
      this.panel1.TabIndex = 5;
      // 
      // lblTitle
      // 
      this.lblTitle.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitle.ForeColor = System.Drawing.Color.White;
      this.lblTitle.Location = new System.Drawing.Point(121, 0);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(180, 30);
      this.lblTitle.TabIndex = 2;
      this.lblTitle.Text = "LBL_TITLE";
      this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel2
      // 
      this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel2.Location = new System.Drawing.Point(120, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(1, 30);
      this.panel2.TabIndex = 6;
      // 
      // lblOrderNumber
      // 
      this.lblOrderNumber.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.lblOrderNumber.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblOrderNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblOrderNumber.ForeColor = System.Drawing.Color.White;
      this.lblOrderNumber.Location = new System.Drawing.Point(0, 0);
      this.lblOrderNumber.Name = "lblOrderNumber";
      this.lblOrderNumber.Size = new System.Drawing.Size(120, 30);
      this.lblOrderNumber.TabIndex = 0;
      this.lblOrderNumber.Text = "LBL_ORDER_NUMBER";
      this.lblOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlRows
      // 
      this.pnlRows.AutoScroll = true;
      this.pnlRows.ContextMenuStrip = this.contextMenu1;
      this.pnlRows.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlRows.Location = new System.Drawing.Point(0, 30);
      this.pnlRows.Name = "pnlRows";
      this.pnlRows.Size = new System.Drawing.Size(1015, 419);
      this.pnlRows.TabIndex = 20;
      // 
      // contextMenu1
      // 
      this.contextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAdd});
      this.contextMenu1.Name = "contextMenu1";
      this.contextMenu1.Size = new System.Drawing.Size(123, 26);
      // 
      // menuAdd
      // 
      this.menuAdd.Image = global::Minotra.Properties.Resources.add;
      this.menuAdd.Name = "menuAdd";
      this.menuAdd.Size = new System.Drawing.Size(122, 22);
      this.menuAdd.Text = "LBL_ADD";
      this.menuAdd.Click += new System.EventHandler(this.menuAdd_Click);
      // 
      // pnlSums
      // 
      this.pnlSums.BackColor = System.Drawing.Color.FromArgb(178, 8, 55);
      this.pnlSums.Controls.Add(this.pnlRight);
      this.pnlSums.Controls.Add(this.pnlLeft);
      this.pnlSums.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlSums.Location = new System.Drawing.Point(0, 449);
      this.pnlSums.Name = "pnlSums";
      this.pnlSums.Size = new System.Drawing.Size(1015, 148);
      this.pnlSums.TabIndex = 19;
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.lblPriceWithoutTaxValue);
      this.pnlRight.Controls.Add(this.lblTaxValue);
      this.pnlRight.Controls.Add(this.lblSumValue);
      this.pnlRight.Controls.Add(this.lblDiscountValue);
      this.pnlRight.Controls.Add(this.lblVoucherValue);
      this.pnlRight.Controls.Add(this.lblTotalPriceValue);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.Location = new System.Drawing.Point(592, 0);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(423, 148);
      this.pnlRight.TabIndex = 1;
      // 
      // lblPriceWithoutTaxValue
      // 
      this.lblPriceWithoutTaxValue.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblPriceWithoutTaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPriceWithoutTaxValue.ForeColor = System.Drawing.Color.White;
      this.lblPriceWithoutTaxValue.Location = new System.Drawing.Point(3, 0);
      this.lblPriceWithoutTaxValue.Name = "lblPriceWithoutTaxValue";
      this.lblPriceWithoutTaxValue.Size = new System.Drawing.Size(398, 28);
      this.lblPriceWithoutTaxValue.TabIndex = 5;
      this.lblPriceWithoutTaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTaxValue
      // 
      this.lblTaxValue.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTaxValue.ForeColor = System.Drawing.Color.White;
      this.lblTaxValue.Location = new System.Drawing.Point(3, 28);
      this.lblTaxValue.Name = "lblTaxValue";
      this.lblTaxValue.Size = new System.Drawing.Size(398, 23);
      this.lblTaxValue.TabIndex = 4;
      this.lblTaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblSumValue
      // 
      this.lblSumValue.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblSumValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSumValue.ForeColor = System.Drawing.Color.White;
      this.lblSumValue.Location = new System.Drawing.Point(3, 51);
      this.lblSumValue.Name = "lblSumValue";
      this.lblSumValue.Size = new System.Drawing.Size(398, 23);
      this.lblSumValue.TabIndex = 3;
      this.lblSumValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblDiscountValue
      // 
      this.lblDiscountValue.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblDiscountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDiscountValue.ForeColor = System.Drawing.Color.White;
      this.lblDiscountValue.Location = new System.Drawing.Point(3, 74);
      this.lblDiscountValue.Name = "lblDiscountValue";
      this.lblDiscountValue.Size = new System.Drawing.Size(398, 23);
      this.lblDiscountValue.TabIndex = 7;
      this.lblDiscountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblVoucherValue
      // 
      this.lblVoucherValue.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblVoucherValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVoucherValue.ForeColor = System.Drawing.Color.White;
      this.lblVoucherValue.Location = new System.Drawing.Point(3, 97);
      this.lblVoucherValue.Name = "lblVoucherValue";
      this.lblVoucherValue.Size = new System.Drawing.Size(398, 23);
      this.lblVoucherValue.TabIndex = 6;
      this.lblVoucherValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTotalPriceValue
      // 
      this.lblTotalPriceValue.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTotalPriceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTotalPriceValue.ForeColor = System.Drawing.Color.White;
      this.lblTotalPriceValue.Location = new System.Drawing.Point(3, 120);
      this.lblTotalPriceValue.Name = "lblTotalPriceValue";
      this.lblTotalPriceValue.Size = new System.Drawing.Size(398, 23);
      this.lblTotalPriceValue.TabIndex = 8;
      this.lblTotalPriceValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // pnlLeft
      // 
      this.pnlLeft.Controls.Add(this.lblTotalPrice);
      this.pnlLeft.Controls.Add(this.lblVoucher);
      this.pnlLeft.Controls.Add(this.lblDiscount);
      this.pnlLeft.Controls.Add(this.lblSum);
      this.pnlLeft.Controls.Add(this.lblTax);
      this.pnlLeft.Controls.Add(this.lblPriceWithoutTax);
      this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlLeft.Location = new System.Drawing.Point(0, 0);
      this.pnlLeft.Name = "pnlLeft";
      this.pnlLeft.Size = new System.Drawing.Size(398, 148);
      this.pnlLeft.TabIndex = 0;
      // 
      // lblTotalPrice
      // 
      this.lblTotalPrice.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTotalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTotalPrice.ForeColor = System.Drawing.Color.White;
      this.lblTotalPrice.Location = new System.Drawing.Point(0, 120);
      this.lblTotalPrice.Name = "lblTotalPrice";
      this.lblTotalPrice.Size = new System.Drawing.Size(398, 23);
      this.lblTotalPrice.TabIndex = 5;
      this.lblTotalPrice.Text = "LBL_TOTAL_PRICE";
      this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblVoucher
      // 
      this.lblVoucher.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblVoucher.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVoucher.ForeColor = System.Drawing.Color.White;
      this.lblVoucher.Location = new System.Drawing.Point(0, 97);
      this.lblVoucher.Name = "lblVoucher";
      this.lblVoucher.Size = new System.Drawing.Size(398, 23);
      this.lblVoucher.TabIndex = 3;
      this.lblVoucher.Text = "LBL_VOUCHER";
      this.lblVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblDiscount
      // 
      this.lblDiscount.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDiscount.ForeColor = System.Drawing.Color.White;
      this.lblDiscount.Location = new System.Drawing.Point(0, 74);
      this.lblDiscount.Name = "lblDiscount";
      this.lblDiscount.Size = new System.Drawing.Size(398, 23);
      this.lblDiscount.TabIndex = 4;
      this.lblDiscount.Text = "LBL_DISCOUNT";
      this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblSum
      // 
      this.lblSum.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblSum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSum.ForeColor = System.Drawing.Color.White;
      this.lblSum.Location = new System.Drawing.Point(0, 51);
      this.lblSum.Name = "lblSum";
      this.lblSum.Size = new System.Drawing.Size(398, 23);
      this.lblSum.TabIndex = 2;
      this.lblSum.Text = "LBL_SUM";
      this.lblSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTax
      // 
      this.lblTax.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTax.ForeColor = System.Drawing.Color.White;
      this.lblTax.Location = new System.Drawing.Point(0, 28);
      this.lblTax.Name = "lblTax";
      this.lblTax.Size = new System.Drawing.Size(398, 23);
      this.lblTax.TabIndex = 1;
      this.lblTax.Text = "LBL_TAX";
      this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblPriceWithoutTax
      // 
      this.lblPriceWithoutTax.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblPriceWithoutTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPriceWithoutTax.ForeColor = System.Drawing.Color.White;
      this.lblPriceWithoutTax.Location = new System.Drawing.Point(0, 0);
      this.lblPriceWithoutTax.Name = "lblPriceWithoutTax";
      this.lblPriceWithoutTax.Size = new System.Drawing.Size(398, 28);
      this.lblPriceWithoutTax.TabIndex = 0;
      this.lblPriceWithoutTax.Text = "LBL_PRICE_WITHOUT_TAX";
      this.lblPriceWithoutTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Orders
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.pbLoading);
      this.Controls.Add(this.pnlRows);
      this.Controls.Add(this.pnlSums);
      this.Controls.Add(this.pnlHeader);
      this.DoubleBuffered = true;
      this.Name = "Orders";
      this.Size = new System.Drawing.Size(1015, 597);
      ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
      this.pnlHeader.ResumeLayout(false);
      this.contextMenu1.ResumeLayout(false);
      this.pnlSums.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.pnlLeft.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.PictureBox pbLoading;
    private System.Windows.Forms.Panel pnlHeader;
    private System.Windows.Forms.Panel pnlRows;
    private System.Windows.Forms.Label lblOrderNumber;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lblAmount;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label lblPriceTotal;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label lblPrice;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label lblButtons;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ContextMenuStrip contextMenu1;
    private System.Windows.Forms.ToolStripMenuItem menuAdd;
    private System.Windows.Forms.Panel pnlSums;
    private System.Windows.Forms.FlowLayoutPanel pnlRight;
    private System.Windows.Forms.Panel pnlLeft;
    private System.Windows.Forms.Label lblSum;
    private System.Windows.Forms.Label lblTax;
    private System.Windows.Forms.Label lblPriceWithoutTax;
    private System.Windows.Forms.Label lblPriceWithoutTaxValue;
    private System.Windows.Forms.Label lblTaxValue;
    private System.Windows.Forms.Label lblSumValue;
    private System.Windows.Forms.Label lblInfo;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Label lblTotalPrice;
    private System.Windows.Forms.Label lblDiscount;
    private System.Windows.Forms.Label lblVoucher;
    private System.Windows.Forms.Label lblVoucherValue;
    private System.Windows.Forms.Label lblDiscountValue;
    private System.Windows.Forms.Label lblTotalPriceValue;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Label lblIngredient;
  }
}
