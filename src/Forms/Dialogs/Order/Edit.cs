/*
 * A dialog that shows one order's customer details, order type, voucher and items, mostly
 * read-only, and saves the order when OK is pressed. After the form is shown, a background thread
 * loads the order types and any voucher already on the order. The results come back to the UI
 * thread through Invoke and fill the combo box and the item list. On OK a second background thread
 * updates the linked customer, applies a newly checked voucher and saves the order. The mLoading
 * and Saveing flags block re-entry. mSaved carries the save result to the UI thread, where a
 * success replaces mOrder and closes the dialog with OK.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Core.Error;
using Minotra.Core.Utility;
using Minotra.Languages;
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Size = System.Drawing.Size;
using System.Threading;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Order
{
	public class Edit : Form
	{
		/// <summary>
		/// Filled from the order's own voucher code during loading, or by the voucher check.
		/// SaveAsync applies it only when the order has no code yet.
		/// </summary>
		private Voucher mVoucher;

		/// <summary>
		/// Copied from the order on the loader thread so the UI-thread finish step can build the
		/// header from it.
		/// </summary>
		private string mInvoiceNumber;

		private List<OrderType> mOrderTypes;

		private OrderController mOrderController;

		private OrderTypeController mOrderTypeController;

		private CustomerController mCustomerController;

		private Models.Order mOrder;

		// What the last save returned; it stays null when the save threw.
		private Models.Order mSaved;

		/// <summary>
		/// Set before the loader thread starts and cleared at the end of LoadObjectsAsyncFinish, so
		/// a second LoadObjects call does nothing while a load is running.
		/// </summary>
		private bool mLoading;

		/// <summary>
		/// Guards btnOK_Click; it is set on the UI thread and reset in SaveAsyncFinish once the
		/// save has ended, whether it succeeded or failed.
		/// </summary>
		private bool Saveing;

		private bool dragging = false;

		/// <summary>
		/// The cursor position inside the pressed control at MouseDown; MouseMove subtracts it so
		/// the point that was grabbed stays under the cursor.
		/// </summary>
		private Point offset;

		private IContainer components;

		private ToolTip toolTip;

		private Panel topPanel;

		private PictureBox btnClose;

		private Label lblMinotra;

		public Panel panelBottom;

		private PictureBox pbLoading;

		private Label lblStatus;

		private Panel panel1;

		private Button btnCancel;

		private Panel panel3;

		private Label lblName;

		private Panel pnlCustomerName;

		private PictureBox pictureBox1;

		private Label lblNumber;

		private Panel pnlCustomerNumber;

		private PictureBox pictureBox14;

		private RadioButton rdCustomerPrivate;

		private RadioButton rdCustomerCompany;

		private Label lblCity;

		private Panel pnlCity;

		private TextBox txtCustomerCity;

		private PictureBox pictureBox8;

		private Label lblZip;

		private Panel pnlZip;

		private TextBox txtCustomerZip;

		private PictureBox pictureBox7;

		private Label lblStreet;

		private Panel pnlStreet;

		private TextBox txtCustomerStreet;

		private PictureBox pictureBox6;

		private Label lblHouseNr;

		private Panel pnlHouseNr;

		private TextBox txtCustomerHouseNr;

		private PictureBox pictureBox5;

		private Label lblLandline;

		private Panel pnlLandline;

		private PictureBox pictureBox10;

		private Label lblMobile;

		private Panel pnlMobile;

		private PictureBox pictureBox9;

		private Panel panel2;

		private Panel panel4;

		private Label lblCustomer;

		private Panel pnlOrderType;

		private ComboBox cbxOrderType;

		private PictureBox pictureBox2;

		private Label lblInvoiceHeader;

		private Panel pnlVoucher;

		private TextBox txtVoucherCode;

		private PictureBox pictureBox3;

		private Panel pnlOrders;

		private Forms.Controls.Orders orders1;

		private TextBox txtCustomerName;

		private TextBox txtCustomerNumber;

		private TextBox txtCustomerLandline;

		private TextBox txtCustomerMobile;

		private Button btnOK;

		private Panel panel5;

		private TextBox txtCustomerDiscount;

		private PictureBox pictureBox4;

		private Label lblDiscount;

		private Label lblVoucher;

		/// <summary>
		/// Until a save succeeds this is the order passed in, or the empty one; after that it is
		/// the object the order controller returned.
		/// </summary>
		public Models.Order Order
		{
			get
			{
				return this.mOrder;
			}
		}

		public Edit()
		{
			this.InitializeComponent();
			this.mOrderController = new OrderController(Program.Config.DatabasePath);
			this.mOrderTypeController = new OrderTypeController(Program.Config.DatabasePath);
			this.mCustomerController = new CustomerController(Program.Config.DatabasePath);
			// Without an order the controls are filled from an empty one.
			this.mOrder = new Models.Order();
			this.InitializeControls();
		}

		/// <summary>
		/// The order is held by reference, so the changes SaveAsync writes into it (discount,
		/// voucher fields, paid flag) are visible to the caller's object as well.
		/// </summary>
		public Edit(Models.Order order)
		{
			this.InitializeComponent();
			this.mOrderController = new OrderController(Program.Config.DatabasePath);
			this.mOrderTypeController = new OrderTypeController(Program.Config.DatabasePath);
			this.mCustomerController = new CustomerController(Program.Config.DatabasePath);
			this.mOrder = order;
			this.InitializeControls();
		}

		private void InitializeControls()
		{
			// Each font is swapped for one from the Fonts helper at the size the designer gave it,
			// keeping bold where labels and buttons need it.
			this.lblMinotra.Font = Core.Utility.Fonts.Faster(this.lblMinotra.Font.Size);
			this.lblCustomer.Font = new Font(Core.Utility.Fonts.Sans(this.lblCustomer.Font.Size), FontStyle.Bold);
			this.lblName.Font = new Font(Core.Utility.Fonts.Sans(this.lblName.Font.Size), FontStyle.Bold);
			this.txtCustomerName.Font = Core.Utility.Fonts.Sans(this.txtCustomerName.Font.Size);
			this.lblNumber.Font = new Font(Core.Utility.Fonts.Sans(this.lblNumber.Font.Size), FontStyle.Bold);
			this.txtCustomerNumber.Font = Core.Utility.Fonts.Sans(this.txtCustomerNumber.Font.Size);
			this.rdCustomerPrivate.Font = new Font(Core.Utility.Fonts.Sans(this.rdCustomerPrivate.Font.Size), FontStyle.Bold);
			this.rdCustomerCompany.Font = new Font(Core.Utility.Fonts.Sans(this.rdCustomerCompany.Font.Size), FontStyle.Bold);
			this.lblCity.Font = new Font(Core.Utility.Fonts.Sans(this.lblCity.Font.Size), FontStyle.Bold);
			this.lblZip.Font = new Font(Core.Utility.Fonts.Sans(this.lblZip.Font.Size), FontStyle.Bold);
			this.lblStreet.Font = new Font(Core.Utility.Fonts.Sans(this.lblStreet.Font.Size), FontStyle.Bold);
			this.lblHouseNr.Font = new Font(Core.Utility.Fonts.Sans(this.lblHouseNr.Font.Size), FontStyle.Bold);
			this.lblLandline.Font = new Font(Core.Utility.Fonts.Sans(this.lblLandline.Font.Size), FontStyle.Bold);
			this.lblMobile.Font = new Font(Core.Utility.Fonts.Sans(this.lblMobile.Font.Size), FontStyle.Bold);
			this.lblInvoiceHeader.Font = new Font(Core.Utility.Fonts.Sans(this.lblInvoiceHeader.Font.Size), FontStyle.Bold);
			this.btnCancel.Font = new Font(Core.Utility.Fonts.Sans(this.btnCancel.Font.Size), FontStyle.Bold);
			this.btnOK.Font = new Font(Core.Utility.Fonts.Sans(this.btnOK.Font.Size), FontStyle.Bold);
			this.lblVoucher.Font = new Font(Core.Utility.Fonts.Sans(this.lblVoucher.Font.Size), FontStyle.Bold);
			this.lblDiscount.Font = new Font(Core.Utility.Fonts.Sans(this.lblDiscount.Font.Size), FontStyle.Bold);
			this.txtCustomerName.Text = this.mOrder.CustomerName;
			this.txtCustomerNumber.Text = this.mOrder.CustomerNumber.ToString();
			this.rdCustomerCompany.Checked = this.mOrder.CustomerIsCompany;
			this.rdCustomerPrivate.Checked = !this.mOrder.CustomerIsCompany;
			this.txtCustomerCity.Text = this.mOrder.CustomerCity;
			// A zip of zero or less is shown as an empty box rather than "0".
			this.txtCustomerZip.Text = ((this.mOrder.CustomerZip > 0) ? this.mOrder.CustomerZip.ToString() : "");
			this.txtCustomerStreet.Text = this.mOrder.CustomerStreet;
			this.txtCustomerHouseNr.Text = this.mOrder.CustomerHouseNr;
			this.txtCustomerLandline.Text = this.mOrder.CustomerLandline;
			this.txtCustomerMobile.Text = this.mOrder.CustomerMobile;
			this.txtCustomerDiscount.Text = (this.mOrder.CustomerDiscount.HasValue ? this.mOrder.CustomerDiscount.Value.ToString() : "");
			this.InitializeLanguage();
			// The load hands back through Invoke, so it starts once the form has its window.
			this.Shown += (s, e) => this.LoadObjects();
		}

		/// <summary>
		/// Both the window title and the large header label show the order's invoice number instead
		/// of fixed text.
		/// </summary>
		private void InitializeLanguage()
		{
			this.Text = this.mOrder.InvoiceNumber;
			this.lblMinotra.Text = this.mOrder.InvoiceNumber;
			this.toolTip.SetToolTip(this.btnClose, Strings.BTN_CLOSE);
			this.lblCustomer.Text = Strings.LBL_CUSOMER;
			this.lblName.Text = Strings.LBL_NAME;
			this.lblNumber.Text = Strings.LBL_NUMBER;
			this.rdCustomerPrivate.Text = Strings.LBL_PRIVATE;
			this.rdCustomerCompany.Text = Strings.LBL_COMPANY;
			this.lblCity.Text = Strings.LBL_CITY;
			this.lblZip.Text = Strings.LBL_ZIP;
			this.lblStreet.Text = Strings.LBL_STREET;
			this.lblHouseNr.Text = Strings.LBL_HOUSE_NR;
			this.lblLandline.Text = Strings.LBL_LANDLINE;
			this.lblMobile.Text = Strings.LBL_MOBILE;
			this.btnCancel.Text = Strings.BTN_CANCEL;
			this.btnOK.Text = Strings.BTN_OK;
			this.lblVoucher.Text = Strings.LBL_VOUCHER + ":";
			this.lblDiscount.Text = Strings.LBL_DISCOUNT;
		}

		private void LoadObjects()
		{
			if (!this.mLoading)
			{
				this.mLoading = true;
				this.pbLoading.Visible = true;
				// The controller calls run on a separate thread, so the form stays responsive
				// while pbLoading spins.
				new Thread(new ThreadStart(this.LoadObjectsAsync)).Start();
			}
		}

		/// <summary>
		/// Started on a plain thread, this async void method has no UI synchronization context, so
		/// code after each await can continue on a pool thread. That is why the finish step checks
		/// InvokeRequired instead of touching controls here.
		/// </summary>
		private async void LoadObjectsAsync()
		{
			this.mInvoiceNumber = this.mOrder.InvoiceNumber;
			this.mOrderTypes = await this.mOrderTypeController.OrderTypes();
			if (!string.IsNullOrEmpty(this.mOrder.VoucherCode))
			{
				this.mVoucher = await new VoucherController(Program.Config.DatabasePath).GetVoucherByCode(this.mOrder.VoucherCode);
			}
			this.LoadObjectsAsyncFinish();
		}

		private void LoadObjectsAsyncFinish()
		{
			if (this.InvokeRequired)
			{
				// Invoke blocks the calling thread until this method has run again on the UI
				// thread.
				this.Invoke(new Edit.LoadObjectsAsyncFinished(this.LoadObjectsAsyncFinish));
			}
			else
			{
				if (!string.IsNullOrEmpty(this.mInvoiceNumber))
				{
					// The date shown is today's UTC date in day.month.year form, followed by the
					// invoice number.
					this.lblInvoiceHeader.Text = Strings.LBL_DATE + ": " + DateTime.UtcNow.ToString("dd.MM.yyyy") + ", " + Strings.LBL_SHORT_INVOICE_NUMBER + ": " + this.mInvoiceNumber;
				}
				if (this.mOrderTypes != null && this.mOrderTypes.Count > 0)
				{
					this.cbxOrderType.DataSource = this.mOrderTypes;
					this.cbxOrderType.DisplayMember = "Name";
					// Index 0 is selected first, so if the order's type id is not in the list, the
					// first type stays selected.
					this.cbxOrderType.SelectedIndex = 0;
					if (this.mOrder.OrderTypeId.HasValue)
					{
						int orderTypeIndex = this.mOrderTypes.FindIndex((OrderType m) => m.Id == this.mOrder.OrderTypeId.Value);
						if (orderTypeIndex >= 0)
						{
							this.cbxOrderType.SelectedIndex = orderTypeIndex;
						}
					}
				}
				if (!string.IsNullOrEmpty(this.mOrder.VoucherCode))
				{
					this.txtVoucherCode.Text = this.mOrder.VoucherCode;
					this.txtVoucherCode.Enabled = false;
					this.orders1.SetVoucher(this.mOrder.VoucherValue);
				}
				List<Forms.Controls.OrderItem> orderItems = new List<Forms.Controls.OrderItem>();
				if (this.mOrder.Items != null && this.mOrder.Items.Count > 0)
				{
					foreach (Models.OrderItem orderItem in this.mOrder.Items)
					{
						// Each model item is wrapped for the order list control, and Tag keeps the
						// model item itself.
						orderItems.Add(new Forms.Controls.OrderItem
						{
							Amount = orderItem.Count,
							Id = orderItem.Id,
							ItemType = orderItem.ItemType,
							MenuId = orderItem.MenuId,
							Number = orderItem.OrderNumber,
							Price = orderItem.Price,
							Tag = orderItem,
							Title = orderItem.Title,
							Info = orderItem.Info
						});
					}
				}
				this.orders1.Initialize(orderItems);
				this.mLoading = false;
				this.pbLoading.Visible = false;
			}
		}

		/// <summary>
		/// Flashes the control's background on a 50 ms timer. Ticks 0, 2 and 4 paint red and ticks
		/// 1 and 3 paint pink. After the fifth tick it stays pink and the timer stops and is
		/// disposed, about 250 ms in all.
		/// </summary>
		private void HighlightControl(Control control)
		{
			int highliting = 0;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate (object sender, EventArgs e)
			{
				control.BackColor = ((highliting % 2 == 0) ? Color.Red : Color.FromArgb(255, 192, 192));
				highliting++;
				if (highliting >= 5)
				{
					control.BackColor = Color.FromArgb(255, 192, 192);
					timer.Stop();
					timer.Dispose();
					timer = null;
				}
			};
			timer.Start();
		}

		private void OnlyNumber(object sender, KeyPressEventArgs args)
		{
			// Marking the key as handled swallows it, so only digits and control keys such as
			// Backspace reach the box; a decimal point is blocked too.
			args.Handled = (!char.IsDigit(args.KeyChar) && !char.IsControl(args.KeyChar));
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!this.Saveing)
			{
				this.lblStatus.Visible = false;
				this.pbLoading.Visible = true;
				// Cleared only in SaveAsyncFinish, so further clicks do nothing while a save runs.
				this.Saveing = true;
				new Thread(new ThreadStart(this.SaveAsync)).Start();
			}
		}

		/// <summary>
		/// Customer fields are taken from mOrder, not from the text boxes, except the discount,
		/// which is read from txtCustomerDiscount. Any exception is logged, and the finally block
		/// always hands control back to the UI thread.
		/// </summary>
		private async void SaveAsync()
		{
			try
			{
				Models.Customer customer = null;
				if (this.mOrder.CustomerId.HasValue)
				{
					customer = await this.mCustomerController.GetCustomer(this.mOrder.CustomerId.Value);
					// Nothing is written to the customer when the stored id finds no customer; the
					// order save below still runs.
					if (customer != null)
					{
						customer.Name = this.mOrder.CustomerName;
						customer.IsCompany = this.mOrder.CustomerIsCompany;
						customer.City = this.mOrder.CustomerCity;
						customer.Zip = this.mOrder.CustomerZip;
						customer.Street = this.mOrder.CustomerStreet;
						customer.HouseNr = this.mOrder.CustomerHouseNr;
						customer.Landline = this.mOrder.CustomerLandline;
						customer.Mobile = this.mOrder.CustomerMobile;
						double discount = 0.0;
						// TryParse uses the current culture and yields 0 on failure, so "15" gives
						// 15 while "abc" or "0" clears the customer's discount to null.
						if (!string.IsNullOrEmpty(this.txtCustomerDiscount.Text))
						{
							double.TryParse(this.txtCustomerDiscount.Text, out discount);
						}
						if (discount > 0.0)
						{
							customer.Discount = discount;
						}
						else
						{
							customer.Discount = null;
						}
						// The order takes the same discount so that the voucher calculation below
						// uses it.
						this.mOrder.CustomerDiscount = customer.Discount;
						await this.mCustomerController.Save(customer);
					}
				}
				// A voucher already on the order was taken from when it was attached, so only a
				// newly checked one is used here.
				if (this.mVoucher != null && this.mVoucher.Id > 0 && string.IsNullOrEmpty(this.mOrder.VoucherCode))
				{
					this.mOrder.VoucherCode = this.mVoucher.Code;
					this.mOrder.VoucherId = this.mVoucher.Id;
					this.mOrder.VoucherBeforeValue = this.mVoucher.Value;
					if (this.mOrder.CustomerDiscount != null)
					{
						// The discount is rounded to cents first. With a total of 100 and a
						// discount of 10, the discount value is 10.00 and the price after it is
						// 90. A voucher of 120 then keeps 30, and a voucher of 50 keeps 0.
						double customerDiscoutnValue = Math.Round(this.mOrder.TotalPrice * this.mOrder.CustomerDiscount.Value / 100.0, 2);
						double priceAfterDiscout = this.mOrder.TotalPrice - customerDiscoutnValue;
						if (this.mVoucher.Value > priceAfterDiscout)
						{
							this.mOrder.VoucherAfterValue = this.mVoucher.Value - priceAfterDiscout;
						}
						else
						{
							this.mOrder.VoucherAfterValue = 0.0;
						}
					}
					else
					{
						this.mOrder.VoucherAfterValue = (this.mVoucher.Value > this.mOrder.TotalPrice) ? (this.mVoucher.Value - this.Order.TotalPrice) : 0.0;
					}
					// The voucher's stored value becomes whatever is left after this order.
					this.mVoucher.Value = this.mOrder.VoucherAfterValue.Value;
					// As in the order's save, the voucher's value before use must cover the total.
					if (this.mOrder.VoucherBeforeValue.Value >= this.mOrder.TotalPrice)
					{
						// With a total of 100, a 10 percent discount and a voucher of 95, the
						// voucher is used up, but 95 is below 100, so the order is not marked
						// paid.
						this.mOrder.Payed = true;
						this.mOrder.PayedDate = DateTime.UtcNow;
					}
					// The voucher is saved before the order.
					await new VoucherController(Program.Config.DatabasePath).Save(this.mVoucher);
				}
				// SaveAsyncFinish reads the saved result's Id to decide whether to report an error
				// or to close with OK, and only then does the result replace mOrder.
				this.mSaved = await this.mOrderController.Save(this.mOrder);
			}
			catch (Exception ex)
			{
				Log.Write(ex);
			}
			finally
			{
				this.SaveAsyncFinish();
			}
		}

		private void SaveAsyncFinish()
		{
			// Checked on pbLoading instead of the form; both belong to the UI thread, so either
			// can tell whether a marshal is needed.
			if (!this.pbLoading.InvokeRequired)
			{
				this.lblStatus.Visible = false;
				this.pbLoading.Visible = false;
				this.Saveing = false;
				if (this.mSaved == null || this.mSaved.Id <= 0)
				{
					this.lblStatus.Visible = true;
					this.lblStatus.Text = Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING;
				}
				else
				{
					this.mOrder = this.mSaved;
					// Setting DialogResult on a form shown with ShowDialog closes it and hands OK
					// to the caller.
					base.DialogResult = DialogResult.OK;
				}
			}
			else
			{
				this.pbLoading.Invoke(new Edit.SaveAsyncFinished(this.SaveAsyncFinish));
			}
		}

		/// <summary>
		/// KeyPreview is on in the designer setup, so Escape closes the dialog whichever control
		/// has focus.
		/// </summary>
		private void Edit_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		/// <summary>
		/// The order list's voucher amount is reset to 0 first and set again only when a valid,
		/// unexpired voucher is found. A lookup happens only while no voucher with a non-negative
		/// id is held.
		/// </summary>
		private async void btnVoucherCheck_Click(object sender, EventArgs e)
		{
			this.lblStatus.Text = "";
			this.lblStatus.Visible = true;
			this.orders1.SetVoucher(0.0);
			if (this.mVoucher == null || this.mVoucher.Id < 0)
			{
				if (!string.IsNullOrEmpty(this.txtVoucherCode.Text))
				{
					this.mVoucher = await new VoucherController(Program.Config.DatabasePath).GetVoucherByCode(this.txtVoucherCode.Text);
					if (this.mVoucher != null)
					{
						// A voucher whose end time is before the current UTC time is dropped, so
						// SaveAsync cannot apply it.
						if (this.mVoucher.End != null && this.mVoucher.End.Value < DateTime.UtcNow)
						{
							this.mVoucher = null;
							this.lblStatus.Text = Strings.ERROR_VOUCHED_EXPIRIED;
						}
						else
						{
							this.orders1.SetVoucher(this.mVoucher.Value);
						}
					}
					else
					{
						this.lblStatus.Text = Strings.ERROR_INVALID_VOUCHER_CODE;
					}
				}
				else
				{
					this.lblStatus.Text = Strings.ERROR_VOUCHER_CODE_EMPTY;
				}
			}
		}

		private void txtVoucherCode_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter runs the voucher check, and nulls are passed because the
				// handler reads neither argument.
				btnVoucherCheck_Click(null, null);
			}
		}

		/// <summary>
		/// Fires when InitializeControls fills the box from the order, passing the discount to the
		/// order list so its totals include it; text that does not parse counts as 0.
		/// </summary>
		private void txtCustomerDiscount_TextChanged(object sender, EventArgs e)
		{
			double discount = 0.0;
			if (!string.IsNullOrEmpty(this.txtCustomerDiscount.Text))
			{
				double.TryParse(this.txtCustomerDiscount.Text, out discount);
			}
			this.orders1.SetDiscount(discount);
		}

		/// <summary>
		/// The topPanel, lblMinotra, panelBottom and panel3 all share these three handlers, so the
		/// borderless form can be dragged from any of them.
		/// </summary>
		private void MouseDown_Event(object sender, MouseEventArgs e)
		{
			this.dragging = true;
			this.offset = e.Location;
		}

		private void MouseUp_Event(object sender, MouseEventArgs e)
		{
			this.dragging = false;
		}

		private void MouseMove_Event(object sender, MouseEventArgs e)
		{
			if (this.dragging)
			{
				// The pressed point is converted to screen coordinates and the form is placed so
				// that point keeps its offset from the cursor.
				Point point = base.PointToScreen(e.Location);
				base.Location = new Point(point.X - this.offset.X, point.Y - this.offset.Y);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the borderless layout: a header with the close button, the customer panel on the
		/// left, the order list on the right and the status bar with OK and Cancel. The customer
		/// boxes are read-only, and the order type combo box and order list are disabled, so only
		/// the voucher code can be typed. Cancel closes through its DialogResult, and OK goes
		/// through btnOK_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Edit));
			this.toolTip = new ToolTip(this.components);
			this.topPanel = new Panel();
			this.btnClose = new PictureBox();
			this.lblMinotra = new Label();
			this.panelBottom = new Panel();
			this.pbLoading = new PictureBox();
			this.lblStatus = new Label();
			this.panel1 = new Panel();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.panel3 = new Panel();
			this.pnlVoucher = new Panel();
			this.txtVoucherCode = new TextBox();
			this.pictureBox3 = new PictureBox();
			this.pnlOrders = new Panel();
			this.lblInvoiceHeader = new Label();
			this.pnlOrderType = new Panel();
			this.cbxOrderType = new ComboBox();
			this.pictureBox2 = new PictureBox();
			this.panel2 = new Panel();
			this.panel4 = new Panel();
			this.panel5 = new Panel();
			this.txtCustomerDiscount = new TextBox();
			this.pictureBox4 = new PictureBox();
			this.lblDiscount = new Label();
			this.pnlMobile = new Panel();
			this.txtCustomerMobile = new TextBox();
			this.pictureBox9 = new PictureBox();
			this.pnlLandline = new Panel();
			this.txtCustomerLandline = new TextBox();
			this.pictureBox10 = new PictureBox();
			this.pnlHouseNr = new Panel();
			this.txtCustomerHouseNr = new TextBox();
			this.pictureBox5 = new PictureBox();
			this.pnlStreet = new Panel();
			this.txtCustomerStreet = new TextBox();
			this.pictureBox6 = new PictureBox();
			this.pnlZip = new Panel();
			this.txtCustomerZip = new TextBox();
			this.pictureBox7 = new PictureBox();
			this.pnlCity = new Panel();
			this.txtCustomerCity = new TextBox();
			this.pictureBox8 = new PictureBox();
			this.pnlCustomerNumber = new Panel();
			this.txtCustomerNumber = new TextBox();
			this.pictureBox14 = new PictureBox();
			this.pnlCustomerName = new Panel();
			this.txtCustomerName = new TextBox();
			this.pictureBox1 = new PictureBox();
			this.lblCustomer = new Label();
			this.lblName = new Label();
			this.lblMobile = new Label();
			this.lblCity = new Label();
			this.lblZip = new Label();
			this.rdCustomerPrivate = new RadioButton();
			this.lblLandline = new Label();
			this.rdCustomerCompany = new RadioButton();
			this.lblStreet = new Label();
			this.lblHouseNr = new Label();
			this.lblNumber = new Label();
			this.lblVoucher = new Label();
			this.orders1 = new Forms.Controls.Orders();
			this.topPanel.SuspendLayout();
			((ISupportInitialize)this.btnClose).BeginInit();
			this.panelBottom.SuspendLayout();
			((ISupportInitialize)this.pbLoading).BeginInit();
			this.panel3.SuspendLayout();
			this.pnlVoucher.SuspendLayout();
			((ISupportInitialize)this.pictureBox3).BeginInit();
			this.pnlOrders.SuspendLayout();
			this.pnlOrderType.SuspendLayout();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			((ISupportInitialize)this.pictureBox4).BeginInit();
			this.pnlMobile.SuspendLayout();
			((ISupportInitialize)this.pictureBox9).BeginInit();
			this.pnlLandline.SuspendLayout();
			((ISupportInitialize)this.pictureBox10).BeginInit();
			this.pnlHouseNr.SuspendLayout();
			((ISupportInitialize)this.pictureBox5).BeginInit();
			this.pnlStreet.SuspendLayout();
			((ISupportInitialize)this.pictureBox6).BeginInit();
			this.pnlZip.SuspendLayout();
			((ISupportInitialize)this.pictureBox7).BeginInit();
			this.pnlCity.SuspendLayout();
			((ISupportInitialize)this.pictureBox8).BeginInit();
			this.pnlCustomerNumber.SuspendLayout();
			((ISupportInitialize)this.pictureBox14).BeginInit();
			this.pnlCustomerName.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.SuspendLayout();
			// topPanel
			this.topPanel.BackColor = Color.FromArgb(255, 190, 190);
			this.topPanel.Controls.Add(this.btnClose);
			this.topPanel.Controls.Add(this.lblMinotra);
			this.topPanel.Dock = DockStyle.Top;
			this.topPanel.Location = new Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new Size(1411, 54);
			this.topPanel.TabIndex = 10;
			this.topPanel.MouseDown += new MouseEventHandler(this.MouseDown_Event);
			this.topPanel.MouseMove += new MouseEventHandler(this.MouseMove_Event);
			this.topPanel.MouseUp += new MouseEventHandler(this.MouseUp_Event);
			// btnClose
			this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnClose.BackColor = Color.FromArgb(255, 190, 190);
			this.btnClose.Cursor = Cursors.Hand;
			this.btnClose.Image = Properties.Resources.button_close;
			this.btnClose.Location = new Point(1373, 9);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(32, 32);
			this.btnClose.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btnClose.TabIndex = 9;
			this.btnClose.TabStop = false;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// lblMinotra
			this.lblMinotra.Dock = DockStyle.Left;
			this.lblMinotra.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblMinotra.ForeColor = Color.FromArgb(193, 40, 45);
			this.lblMinotra.Location = new Point(0, 0);
			this.lblMinotra.Name = "lblMinotra";
			this.lblMinotra.Padding = new Padding(10, 0, 0, 0);
			this.lblMinotra.Size = new Size(708, 54);
			this.lblMinotra.TabIndex = 11;
			this.lblMinotra.Text = "MINOTRA";
			this.lblMinotra.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMinotra.MouseDown += new MouseEventHandler(this.MouseDown_Event);
			this.lblMinotra.MouseMove += new MouseEventHandler(this.MouseMove_Event);
			this.lblMinotra.MouseUp += new MouseEventHandler(this.MouseUp_Event);
			// panelBottom
			this.panelBottom.Controls.Add(this.pbLoading);
			this.panelBottom.Controls.Add(this.lblStatus);
			this.panelBottom.Controls.Add(this.panel1);
			this.panelBottom.Controls.Add(this.btnCancel);
			this.panelBottom.Controls.Add(this.btnOK);
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Location = new Point(0, 783);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new Size(1411, 54);
			this.panelBottom.TabIndex = 3;
			this.panelBottom.MouseDown += new MouseEventHandler(this.MouseDown_Event);
			this.panelBottom.MouseMove += new MouseEventHandler(this.MouseMove_Event);
			this.panelBottom.MouseUp += new MouseEventHandler(this.MouseUp_Event);
			// pbLoading
			this.pbLoading.Image = Properties.Resources.loading;
			this.pbLoading.Location = new Point(6, 15);
			this.pbLoading.Name = "pbLoading";
			this.pbLoading.Size = new Size(24, 24);
			this.pbLoading.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbLoading.TabIndex = 17;
			this.pbLoading.TabStop = false;
			this.pbLoading.Visible = false;
			// lblStatus
			this.lblStatus.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.lblStatus.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblStatus.ForeColor = Color.Red;
			this.lblStatus.Location = new Point(3, 16);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Padding = new Padding(5, 0, 0, 0);
			this.lblStatus.Size = new Size(992, 23);
			this.lblStatus.TabIndex = 1;
			this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
			this.lblStatus.Visible = false;
			// panel1
			this.panel1.BackColor = Color.FromArgb(193, 40, 45);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1411, 1);
			this.panel1.TabIndex = 1;
			// btnCancel
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.BackColor = Color.FromArgb(255, 192, 192);
			this.btnCancel.Cursor = Cursors.Hand;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.ForeColor = Color.White;
			this.btnCancel.Location = new Point(1179, 5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(110, 44);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "BTN_CANCEL";
			this.btnCancel.UseVisualStyleBackColor = false;
			// btnOK
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.BackColor = Color.FromArgb(255, 128, 128);
			this.btnOK.Cursor = Cursors.Hand;
			this.btnOK.FlatStyle = FlatStyle.Flat;
			this.btnOK.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOK.ForeColor = Color.White;
			this.btnOK.Location = new Point(1295, 5);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(110, 44);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "BTN_OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// panel3
			this.panel3.BackColor = Color.White;
			this.panel3.Controls.Add(this.pnlOrders);
			this.panel3.Controls.Add(this.lblInvoiceHeader);
			this.panel3.Controls.Add(this.pnlOrderType);
			this.panel3.Controls.Add(this.panel2);
			this.panel3.Controls.Add(this.panelBottom);
			this.panel3.Controls.Add(this.topPanel);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(1411, 837);
			this.panel3.TabIndex = 0;
			this.panel3.MouseDown += new MouseEventHandler(this.MouseDown_Event);
			this.panel3.MouseMove += new MouseEventHandler(this.MouseMove_Event);
			this.panel3.MouseUp += new MouseEventHandler(this.MouseUp_Event);
			// pnlVoucher
			this.pnlVoucher.AutoSize = true;
			this.pnlVoucher.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlVoucher.Controls.Add(this.txtVoucherCode);
			this.pnlVoucher.Controls.Add(this.pictureBox3);
			this.pnlVoucher.Location = new Point(14, 631);
			this.pnlVoucher.Name = "pnlVoucher";
			this.pnlVoucher.Padding = new Padding(3);
			this.pnlVoucher.Size = new Size(343, 28);
			this.pnlVoucher.TabIndex = 108;
			// txtVoucherCode
			this.txtVoucherCode.BackColor = Color.White;
			this.txtVoucherCode.BorderStyle = BorderStyle.None;
			this.txtVoucherCode.Dock = DockStyle.Fill;
			this.txtVoucherCode.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtVoucherCode.ForeColor = Color.Black;
			this.txtVoucherCode.Location = new Point(28, 3);
			this.txtVoucherCode.MaxLength = 32;
			this.txtVoucherCode.Name = "txtVoucherCode";
			this.txtVoucherCode.Size = new Size(312, 22);
			this.txtVoucherCode.TabIndex = 0;
			this.txtVoucherCode.KeyUp += new KeyEventHandler(this.txtVoucherCode_KeyUp);
			// pictureBox3
			this.pictureBox3.BackColor = Color.Red;
			this.pictureBox3.Dock = DockStyle.Left;
			this.pictureBox3.Image = Properties.Resources.tax;
			this.pictureBox3.Location = new Point(3, 3);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(25, 22);
			this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 2;
			this.pictureBox3.TabStop = false;
			// pnlOrders
			this.pnlOrders.BackColor = Color.FromArgb(255, 190, 190);
			this.pnlOrders.Controls.Add(this.orders1);
			this.pnlOrders.Location = new Point(395, 96);
			this.pnlOrders.Name = "pnlOrders";
			this.pnlOrders.Padding = new Padding(5);
			this.pnlOrders.Size = new Size(1016, 592);
			this.pnlOrders.TabIndex = 2;
			// lblInvoiceHeader
			this.lblInvoiceHeader.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblInvoiceHeader.Location = new Point(399, 57);
			this.lblInvoiceHeader.Name = "lblInvoiceHeader";
			this.lblInvoiceHeader.Size = new Size(1012, 34);
			this.lblInvoiceHeader.TabIndex = 106;
			this.lblInvoiceHeader.Text = "LBL_NAME";
			this.lblInvoiceHeader.TextAlign = ContentAlignment.MiddleRight;
			// pnlOrderType
			this.pnlOrderType.AutoSize = true;
			this.pnlOrderType.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlOrderType.Controls.Add(this.cbxOrderType);
			this.pnlOrderType.Controls.Add(this.pictureBox2);
			this.pnlOrderType.Location = new Point(8, 57);
			this.pnlOrderType.Name = "pnlOrderType";
			this.pnlOrderType.Padding = new Padding(3);
			this.pnlOrderType.Size = new Size(380, 34);
			this.pnlOrderType.TabIndex = 0;
			// cbxOrderType
			this.cbxOrderType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cbxOrderType.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cbxOrderType.Dock = DockStyle.Fill;
			this.cbxOrderType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxOrderType.Enabled = false;
			this.cbxOrderType.FlatStyle = FlatStyle.Flat;
			this.cbxOrderType.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbxOrderType.FormattingEnabled = true;
			this.cbxOrderType.Location = new Point(28, 3);
			this.cbxOrderType.Name = "cbxOrderType";
			this.cbxOrderType.Size = new Size(349, 28);
			this.cbxOrderType.TabIndex = 3;
			// pictureBox2
			this.pictureBox2.BackColor = Color.Red;
			this.pictureBox2.Dock = DockStyle.Left;
			this.pictureBox2.Image = Properties.Resources.edit_field;
			this.pictureBox2.Location = new Point(3, 3);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(25, 28);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox2.TabIndex = 2;
			this.pictureBox2.TabStop = false;
			// panel2
			this.panel2.BackColor = Color.FromArgb(255, 190, 190);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Location = new Point(8, 96);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new Padding(5);
			this.panel2.Size = new Size(380, 678);
			this.panel2.TabIndex = 1;
			// panel4
			this.panel4.BackColor = Color.White;
			this.panel4.Controls.Add(this.pnlVoucher);
			this.panel4.Controls.Add(this.lblVoucher);
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Controls.Add(this.lblDiscount);
			this.panel4.Controls.Add(this.pnlMobile);
			this.panel4.Controls.Add(this.pnlLandline);
			this.panel4.Controls.Add(this.pnlHouseNr);
			this.panel4.Controls.Add(this.pnlStreet);
			this.panel4.Controls.Add(this.pnlZip);
			this.panel4.Controls.Add(this.pnlCity);
			this.panel4.Controls.Add(this.pnlCustomerNumber);
			this.panel4.Controls.Add(this.pnlCustomerName);
			this.panel4.Controls.Add(this.lblCustomer);
			this.panel4.Controls.Add(this.lblName);
			this.panel4.Controls.Add(this.lblMobile);
			this.panel4.Controls.Add(this.lblCity);
			this.panel4.Controls.Add(this.lblZip);
			this.panel4.Controls.Add(this.rdCustomerPrivate);
			this.panel4.Controls.Add(this.lblLandline);
			this.panel4.Controls.Add(this.rdCustomerCompany);
			this.panel4.Controls.Add(this.lblStreet);
			this.panel4.Controls.Add(this.lblHouseNr);
			this.panel4.Controls.Add(this.lblNumber);
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Location = new Point(5, 5);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(370, 668);
			this.panel4.TabIndex = 0;
			// panel5
			this.panel5.AutoSize = true;
			this.panel5.BackColor = Color.FromArgb(255, 192, 192);
			this.panel5.Controls.Add(this.txtCustomerDiscount);
			this.panel5.Controls.Add(this.pictureBox4);
			this.panel5.Location = new Point(14, 571);
			this.panel5.Name = "panel5";
			this.panel5.Padding = new Padding(3);
			this.panel5.Size = new Size(343, 28);
			this.panel5.TabIndex = 104;
			// txtCustomerDiscount
			this.txtCustomerDiscount.BackColor = Color.White;
			this.txtCustomerDiscount.BorderStyle = BorderStyle.None;
			this.txtCustomerDiscount.Dock = DockStyle.Fill;
			this.txtCustomerDiscount.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerDiscount.ForeColor = Color.Black;
			this.txtCustomerDiscount.Location = new Point(28, 3);
			this.txtCustomerDiscount.MaxLength = 100;
			this.txtCustomerDiscount.Name = "txtCustomerDiscount";
			this.txtCustomerDiscount.ReadOnly = true;
			this.txtCustomerDiscount.Size = new Size(312, 22);
			this.txtCustomerDiscount.TabIndex = 0;
			this.txtCustomerDiscount.TextChanged += new EventHandler(this.txtCustomerDiscount_TextChanged);
			this.txtCustomerDiscount.KeyPress += new KeyPressEventHandler(this.OnlyNumber);
			// pictureBox4
			this.pictureBox4.BackColor = Color.Transparent;
			this.pictureBox4.Dock = DockStyle.Left;
			this.pictureBox4.Image = Properties.Resources.tax;
			this.pictureBox4.Location = new Point(3, 3);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(25, 22);
			this.pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox4.TabIndex = 2;
			this.pictureBox4.TabStop = false;
			// lblDiscount
			this.lblDiscount.AutoSize = true;
			this.lblDiscount.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDiscount.Location = new Point(12, 548);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new Size(142, 20);
			this.lblDiscount.TabIndex = 105;
			this.lblDiscount.Text = "LBL_DISCOUNT";
			// pnlMobile
			this.pnlMobile.AutoSize = true;
			this.pnlMobile.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlMobile.Controls.Add(this.txtCustomerMobile);
			this.pnlMobile.Controls.Add(this.pictureBox9);
			this.pnlMobile.Location = new Point(16, 510);
			this.pnlMobile.Name = "pnlMobile";
			this.pnlMobile.Padding = new Padding(3);
			this.pnlMobile.Size = new Size(341, 28);
			this.pnlMobile.TabIndex = 7;
			// txtCustomerMobile
			this.txtCustomerMobile.BackColor = Color.White;
			this.txtCustomerMobile.BorderStyle = BorderStyle.None;
			this.txtCustomerMobile.Dock = DockStyle.Fill;
			this.txtCustomerMobile.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerMobile.ForeColor = Color.Black;
			this.txtCustomerMobile.Location = new Point(28, 3);
			this.txtCustomerMobile.MaxLength = 50;
			this.txtCustomerMobile.Name = "txtCustomerMobile";
			this.txtCustomerMobile.ReadOnly = true;
			this.txtCustomerMobile.Size = new Size(310, 22);
			this.txtCustomerMobile.TabIndex = 6;
			// pictureBox9
			this.pictureBox9.BackColor = Color.Transparent;
			this.pictureBox9.Dock = DockStyle.Left;
			this.pictureBox9.Image = Properties.Resources.mobile;
			this.pictureBox9.Location = new Point(3, 3);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new Size(25, 22);
			this.pictureBox9.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox9.TabIndex = 2;
			this.pictureBox9.TabStop = false;
			// pnlLandline
			this.pnlLandline.AutoSize = true;
			this.pnlLandline.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlLandline.Controls.Add(this.txtCustomerLandline);
			this.pnlLandline.Controls.Add(this.pictureBox10);
			this.pnlLandline.Location = new Point(16, 450);
			this.pnlLandline.Name = "pnlLandline";
			this.pnlLandline.Padding = new Padding(3);
			this.pnlLandline.Size = new Size(341, 28);
			this.pnlLandline.TabIndex = 6;
			// txtCustomerLandline
			this.txtCustomerLandline.BackColor = Color.White;
			this.txtCustomerLandline.BorderStyle = BorderStyle.None;
			this.txtCustomerLandline.Dock = DockStyle.Fill;
			this.txtCustomerLandline.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerLandline.ForeColor = Color.Black;
			this.txtCustomerLandline.Location = new Point(28, 3);
			this.txtCustomerLandline.MaxLength = 50;
			this.txtCustomerLandline.Name = "txtCustomerLandline";
			this.txtCustomerLandline.ReadOnly = true;
			this.txtCustomerLandline.Size = new Size(310, 22);
			this.txtCustomerLandline.TabIndex = 5;
			// pictureBox10
			this.pictureBox10.BackColor = Color.Transparent;
			this.pictureBox10.Dock = DockStyle.Left;
			this.pictureBox10.Image = Properties.Resources.landline;
			this.pictureBox10.Location = new Point(3, 3);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new Size(25, 22);
			this.pictureBox10.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox10.TabIndex = 2;
			this.pictureBox10.TabStop = false;
			// pnlHouseNr
			this.pnlHouseNr.AutoSize = true;
			this.pnlHouseNr.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlHouseNr.Controls.Add(this.txtCustomerHouseNr);
			this.pnlHouseNr.Controls.Add(this.pictureBox5);
			this.pnlHouseNr.Location = new Point(16, 396);
			this.pnlHouseNr.Name = "pnlHouseNr";
			this.pnlHouseNr.Padding = new Padding(3);
			this.pnlHouseNr.Size = new Size(341, 28);
			this.pnlHouseNr.TabIndex = 5;
			// txtCustomerHouseNr
			this.txtCustomerHouseNr.BackColor = Color.White;
			this.txtCustomerHouseNr.BorderStyle = BorderStyle.None;
			this.txtCustomerHouseNr.Dock = DockStyle.Fill;
			this.txtCustomerHouseNr.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerHouseNr.ForeColor = Color.Black;
			this.txtCustomerHouseNr.Location = new Point(28, 3);
			this.txtCustomerHouseNr.MaxLength = 25;
			this.txtCustomerHouseNr.Name = "txtCustomerHouseNr";
			this.txtCustomerHouseNr.ReadOnly = true;
			this.txtCustomerHouseNr.Size = new Size(310, 22);
			this.txtCustomerHouseNr.TabIndex = 0;
			// pictureBox5
			this.pictureBox5.BackColor = Color.Transparent;
			this.pictureBox5.Dock = DockStyle.Left;
			this.pictureBox5.Image = Properties.Resources.housenr;
			this.pictureBox5.Location = new Point(3, 3);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size(25, 22);
			this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox5.TabIndex = 2;
			this.pictureBox5.TabStop = false;
			// pnlStreet
			this.pnlStreet.AutoSize = true;
			this.pnlStreet.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlStreet.Controls.Add(this.txtCustomerStreet);
			this.pnlStreet.Controls.Add(this.pictureBox6);
			this.pnlStreet.Location = new Point(16, 342);
			this.pnlStreet.Name = "pnlStreet";
			this.pnlStreet.Padding = new Padding(3);
			this.pnlStreet.Size = new Size(341, 28);
			this.pnlStreet.TabIndex = 4;
			// txtCustomerStreet
			this.txtCustomerStreet.BackColor = Color.White;
			this.txtCustomerStreet.BorderStyle = BorderStyle.None;
			this.txtCustomerStreet.Dock = DockStyle.Fill;
			this.txtCustomerStreet.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerStreet.ForeColor = Color.Black;
			this.txtCustomerStreet.Location = new Point(28, 3);
			this.txtCustomerStreet.MaxLength = 100;
			this.txtCustomerStreet.Name = "txtCustomerStreet";
			this.txtCustomerStreet.ReadOnly = true;
			this.txtCustomerStreet.Size = new Size(310, 22);
			this.txtCustomerStreet.TabIndex = 0;
			// pictureBox6
			this.pictureBox6.BackColor = Color.Transparent;
			this.pictureBox6.Dock = DockStyle.Left;
			this.pictureBox6.Image = Properties.Resources.street;
			this.pictureBox6.Location = new Point(3, 3);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new Size(25, 22);
			this.pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox6.TabIndex = 2;
			this.pictureBox6.TabStop = false;
			// pnlZip
			this.pnlZip.AutoSize = true;
			this.pnlZip.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlZip.Controls.Add(this.txtCustomerZip);
			this.pnlZip.Controls.Add(this.pictureBox7);
			this.pnlZip.Location = new Point(16, 288);
			this.pnlZip.Name = "pnlZip";
			this.pnlZip.Padding = new Padding(3);
			this.pnlZip.Size = new Size(341, 28);
			this.pnlZip.TabIndex = 3;
			// txtCustomerZip
			this.txtCustomerZip.BackColor = Color.White;
			this.txtCustomerZip.BorderStyle = BorderStyle.None;
			this.txtCustomerZip.Dock = DockStyle.Fill;
			this.txtCustomerZip.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerZip.ForeColor = Color.Black;
			this.txtCustomerZip.Location = new Point(28, 3);
			this.txtCustomerZip.MaxLength = 50;
			this.txtCustomerZip.Name = "txtCustomerZip";
			this.txtCustomerZip.ReadOnly = true;
			this.txtCustomerZip.Size = new Size(310, 22);
			this.txtCustomerZip.TabIndex = 0;
			this.txtCustomerZip.KeyPress += new KeyPressEventHandler(this.OnlyNumber);
			// pictureBox7
			this.pictureBox7.BackColor = Color.Transparent;
			this.pictureBox7.Dock = DockStyle.Left;
			this.pictureBox7.Image = Properties.Resources.location;
			this.pictureBox7.Location = new Point(3, 3);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new Size(25, 22);
			this.pictureBox7.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox7.TabIndex = 2;
			this.pictureBox7.TabStop = false;
			// pnlCity
			this.pnlCity.AutoSize = true;
			this.pnlCity.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlCity.Controls.Add(this.txtCustomerCity);
			this.pnlCity.Controls.Add(this.pictureBox8);
			this.pnlCity.Location = new Point(16, 234);
			this.pnlCity.Name = "pnlCity";
			this.pnlCity.Padding = new Padding(3);
			this.pnlCity.Size = new Size(341, 28);
			this.pnlCity.TabIndex = 2;
			// txtCustomerCity
			this.txtCustomerCity.BackColor = Color.White;
			this.txtCustomerCity.BorderStyle = BorderStyle.None;
			this.txtCustomerCity.Dock = DockStyle.Fill;
			this.txtCustomerCity.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerCity.ForeColor = Color.Black;
			this.txtCustomerCity.Location = new Point(28, 3);
			this.txtCustomerCity.MaxLength = 50;
			this.txtCustomerCity.Name = "txtCustomerCity";
			this.txtCustomerCity.ReadOnly = true;
			this.txtCustomerCity.Size = new Size(310, 22);
			this.txtCustomerCity.TabIndex = 0;
			// pictureBox8
			this.pictureBox8.BackColor = Color.Transparent;
			this.pictureBox8.Dock = DockStyle.Left;
			this.pictureBox8.Image = Properties.Resources.location;
			this.pictureBox8.Location = new Point(3, 3);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new Size(25, 22);
			this.pictureBox8.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox8.TabIndex = 2;
			this.pictureBox8.TabStop = false;
			// pnlCustomerNumber
			this.pnlCustomerNumber.AutoSize = true;
			this.pnlCustomerNumber.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlCustomerNumber.Controls.Add(this.txtCustomerNumber);
			this.pnlCustomerNumber.Controls.Add(this.pictureBox14);
			this.pnlCustomerNumber.Location = new Point(16, 114);
			this.pnlCustomerNumber.Name = "pnlCustomerNumber";
			this.pnlCustomerNumber.Padding = new Padding(3);
			this.pnlCustomerNumber.Size = new Size(341, 31);
			this.pnlCustomerNumber.TabIndex = 1;
			// txtCustomerNumber
			this.txtCustomerNumber.BackColor = Color.White;
			this.txtCustomerNumber.BorderStyle = BorderStyle.None;
			this.txtCustomerNumber.Dock = DockStyle.Fill;
			this.txtCustomerNumber.Enabled = false;
			this.txtCustomerNumber.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerNumber.ForeColor = Color.Black;
			this.txtCustomerNumber.Location = new Point(28, 3);
			this.txtCustomerNumber.MaxLength = 50;
			this.txtCustomerNumber.Name = "txtCustomerNumber";
			this.txtCustomerNumber.ReadOnly = true;
			this.txtCustomerNumber.Size = new Size(310, 22);
			this.txtCustomerNumber.TabIndex = 4;
			this.txtCustomerNumber.KeyPress += new KeyPressEventHandler(this.OnlyNumber);
			// pictureBox14
			this.pictureBox14.BackColor = Color.Red;
			this.pictureBox14.Dock = DockStyle.Left;
			this.pictureBox14.Image = Properties.Resources.tax;
			this.pictureBox14.Location = new Point(3, 3);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new Size(25, 25);
			this.pictureBox14.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox14.TabIndex = 2;
			this.pictureBox14.TabStop = false;
			// pnlCustomerName
			this.pnlCustomerName.AutoSize = true;
			this.pnlCustomerName.BackColor = Color.FromArgb(255, 192, 192);
			this.pnlCustomerName.Controls.Add(this.txtCustomerName);
			this.pnlCustomerName.Controls.Add(this.pictureBox1);
			this.pnlCustomerName.Location = new Point(16, 54);
			this.pnlCustomerName.Name = "pnlCustomerName";
			this.pnlCustomerName.Padding = new Padding(3);
			this.pnlCustomerName.Size = new Size(341, 31);
			this.pnlCustomerName.TabIndex = 0;
			// txtCustomerName
			this.txtCustomerName.BackColor = Color.White;
			this.txtCustomerName.BorderStyle = BorderStyle.None;
			this.txtCustomerName.Dock = DockStyle.Fill;
			this.txtCustomerName.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCustomerName.ForeColor = Color.Black;
			this.txtCustomerName.Location = new Point(28, 3);
			this.txtCustomerName.MaxLength = 50;
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.ReadOnly = true;
			this.txtCustomerName.Size = new Size(310, 22);
			this.txtCustomerName.TabIndex = 3;
			// pictureBox1
			this.pictureBox1.BackColor = Color.Red;
			this.pictureBox1.Dock = DockStyle.Left;
			this.pictureBox1.Image = Properties.Resources.edit_field;
			this.pictureBox1.Location = new Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(25, 25);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// lblCustomer
			this.lblCustomer.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCustomer.ForeColor = SystemColors.ControlDarkDark;
			this.lblCustomer.Location = new Point(16, 2);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new Size(341, 26);
			this.lblCustomer.TabIndex = 102;
			this.lblCustomer.Text = "LBL_CUSTOMER";
			this.lblCustomer.TextAlign = ContentAlignment.MiddleCenter;
			// lblName
			this.lblName.AutoSize = true;
			this.lblName.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblName.Location = new Point(12, 31);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(101, 20);
			this.lblName.TabIndex = 49;
			this.lblName.Text = "LBL_NAME";
			// lblMobile
			this.lblMobile.AutoSize = true;
			this.lblMobile.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMobile.Location = new Point(12, 487);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.Size = new Size(118, 20);
			this.lblMobile.TabIndex = 100;
			this.lblMobile.Text = "LBL_MOBILE";
			// lblCity
			this.lblCity.AutoSize = true;
			this.lblCity.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCity.Location = new Point(12, 211);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new Size(91, 20);
			this.lblCity.TabIndex = 90;
			this.lblCity.Text = "LBL_CITY";
			// lblZip
			this.lblZip.AutoSize = true;
			this.lblZip.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblZip.Location = new Point(12, 265);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new Size(79, 20);
			this.lblZip.TabIndex = 92;
			this.lblZip.Text = "LBL_ZIP";
			// rdCustomerPrivate
			this.rdCustomerPrivate.AutoSize = true;
			this.rdCustomerPrivate.Checked = true;
			this.rdCustomerPrivate.Enabled = false;
			this.rdCustomerPrivate.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdCustomerPrivate.Location = new Point(16, 154);
			this.rdCustomerPrivate.Name = "rdCustomerPrivate";
			this.rdCustomerPrivate.Size = new Size(145, 24);
			this.rdCustomerPrivate.TabIndex = 89;
			this.rdCustomerPrivate.TabStop = true;
			this.rdCustomerPrivate.Text = "LBL_PRIVATE";
			this.rdCustomerPrivate.UseVisualStyleBackColor = true;
			// lblLandline
			this.lblLandline.AutoSize = true;
			this.lblLandline.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblLandline.Location = new Point(12, 427);
			this.lblLandline.Name = "lblLandline";
			this.lblLandline.Size = new Size(138, 20);
			this.lblLandline.TabIndex = 98;
			this.lblLandline.Text = "LBL_LANDLINE";
			// rdCustomerCompany
			this.rdCustomerCompany.AutoSize = true;
			this.rdCustomerCompany.Enabled = false;
			this.rdCustomerCompany.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdCustomerCompany.Location = new Point(16, 184);
			this.rdCustomerCompany.Name = "rdCustomerCompany";
			this.rdCustomerCompany.Size = new Size(155, 24);
			this.rdCustomerCompany.TabIndex = 88;
			this.rdCustomerCompany.Text = "LBL_COMPANY";
			this.rdCustomerCompany.UseVisualStyleBackColor = true;
			// lblStreet
			this.lblStreet.AutoSize = true;
			this.lblStreet.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblStreet.Location = new Point(12, 319);
			this.lblStreet.Name = "lblStreet";
			this.lblStreet.Size = new Size(120, 20);
			this.lblStreet.TabIndex = 94;
			this.lblStreet.Text = "LBL_STREET";
			// lblHouseNr
			this.lblHouseNr.AutoSize = true;
			this.lblHouseNr.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblHouseNr.Location = new Point(12, 373);
			this.lblHouseNr.Name = "lblHouseNr";
			this.lblHouseNr.Size = new Size(149, 20);
			this.lblHouseNr.TabIndex = 96;
			this.lblHouseNr.Text = "LBL_HOUSE_NR";
			// lblNumber
			this.lblNumber.AutoSize = true;
			this.lblNumber.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblNumber.Location = new Point(12, 91);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Size = new Size(127, 20);
			this.lblNumber.TabIndex = 78;
			this.lblNumber.Text = "LBL_NUMBER";
			// lblVoucher
			this.lblVoucher.AutoSize = true;
			this.lblVoucher.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblVoucher.Location = new Point(10, 608);
			this.lblVoucher.Name = "lblVoucher";
			this.lblVoucher.Size = new Size(139, 20);
			this.lblVoucher.TabIndex = 106;
			this.lblVoucher.Text = "LBL_VOUCHER";
			// orders1
			this.orders1.BackColor = Color.White;
			this.orders1.Dock = DockStyle.Fill;
			this.orders1.Enabled = false;
			this.orders1.Location = new Point(5, 5);
			this.orders1.Name = "orders1";
			this.orders1.Size = new Size(1006, 582);
			this.orders1.TabIndex = 104;
			// Edit
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(193, 40, 45);
			this.ClientSize = new Size(1417, 843);
			this.Controls.Add(this.panel3);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "Edit";
			this.Padding = new Padding(3);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Initializer";
			this.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
			this.topPanel.ResumeLayout(false);
			((ISupportInitialize)this.btnClose).EndInit();
			this.panelBottom.ResumeLayout(false);
			((ISupportInitialize)this.pbLoading).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.pnlVoucher.ResumeLayout(false);
			this.pnlVoucher.PerformLayout();
			((ISupportInitialize)this.pictureBox3).EndInit();
			this.pnlOrders.ResumeLayout(false);
			this.pnlOrderType.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox2).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			((ISupportInitialize)this.pictureBox4).EndInit();
			this.pnlMobile.ResumeLayout(false);
			this.pnlMobile.PerformLayout();
			((ISupportInitialize)this.pictureBox9).EndInit();
			this.pnlLandline.ResumeLayout(false);
			this.pnlLandline.PerformLayout();
			((ISupportInitialize)this.pictureBox10).EndInit();
			this.pnlHouseNr.ResumeLayout(false);
			this.pnlHouseNr.PerformLayout();
			((ISupportInitialize)this.pictureBox5).EndInit();
			this.pnlStreet.ResumeLayout(false);
			this.pnlStreet.PerformLayout();
			((ISupportInitialize)this.pictureBox6).EndInit();
			this.pnlZip.ResumeLayout(false);
			this.pnlZip.PerformLayout();
			((ISupportInitialize)this.pictureBox7).EndInit();
			this.pnlCity.ResumeLayout(false);
			this.pnlCity.PerformLayout();
			((ISupportInitialize)this.pictureBox8).EndInit();
			this.pnlCustomerNumber.ResumeLayout(false);
			this.pnlCustomerNumber.PerformLayout();
			((ISupportInitialize)this.pictureBox14).EndInit();
			this.pnlCustomerName.ResumeLayout(false);
			this.pnlCustomerName.PerformLayout();
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Used with Invoke to run LoadObjectsAsyncFinish again on the UI thread.
		/// </summary>
		private delegate void LoadObjectsAsyncFinished();

		/// <summary>
		/// Used with Invoke to run SaveAsyncFinish again on the UI thread.
		/// </summary>
		private delegate void SaveAsyncFinished();
	}
}
