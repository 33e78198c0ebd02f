using Minotra.Core.Callmonitor;
using Minotra.Core.Database.Controllers;
using Minotra.Core.Utility;
using Minotra.Languages;
using CallMonitoringDevices = Minotra.Models.CallMonitoringDevices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Minotra.Forms
{
    /// <summary>
    /// The main window: the pizzeria and the logged-in user on top, navigation to the pages on the
    /// left, the shown page in the middle and a status line at the bottom. Closing it ends the
    /// program.
    /// </summary>
    public class MainWindow : Form
    {
        private readonly FlowLayoutPanel mNavigation = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 200, FlowDirection = FlowDirection.TopDown, BackColor = Color.FromArgb(255, 190, 190), Padding = new Padding(5) };
        private readonly Panel mContent = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        protected readonly Label lblStatus = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Pages.OrderPage mOrders = new Pages.OrderPage();
        private readonly Service mCallmonitor;

        public MainWindow()
        {
            Text = Program.Pizzeria.Name + " - " + Program.User.FullName;
            Size = new Size(1400, 900);
            StartPosition = FormStartPosition.CenterScreen;
            Icon = Icon.FromHandle(Properties.Resources.no_image.GetHicon());
            var top = new Label
            {
                Dock = DockStyle.Top,
                Height = 54,
                BackColor = Color.FromArgb(193, 40, 45),
                ForeColor = Color.White,
                Font = Fonts.Faster(20F),
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(10, 0, 0, 0),
                Text = Program.Pizzeria.Name + "  |  " + Program.User.FullName
            };
            Controls.Add(mContent);
            Controls.Add(mNavigation);
            Controls.Add(lblStatus);
            Controls.Add(top);
            // The pages, each shown by its navigation button.
            AddPage(Strings.LBL_EMPLOYEES, () => new Pages.EmployeePage(), p => p.Initialize());
            AddPage(Strings.LBL_CUSOMERS, () => new Pages.CustomerPage(), p => p.Initialize());
            AddPage(Strings.LBL_ORDERS, () => mOrders, p => p.Initialize());
            AddPage(Strings.LBL_FOODS, () => new Pages.FoodPage(), p => p.Initialize());
            AddPage(Strings.LBL_SERVICES, () => new Pages.ServicePage(), p => p.Initialize());
            AddPage(Strings.LBL_USERS, () => new Pages.UserPage(), p => p.Initialize());
            AddPage(Strings.LBL_MENUS, () => new Pages.MenuPage(), p => p.Initialize());

            if (Program.Pizzeria.CallMonitoringDevice == CallMonitoringDevices.Fritzbox)
            {
                // The call monitor reports from a worker thread; the window answers on its own.
                mCallmonitor = new Service(new FritzboxParameters { Ip = Program.Pizzeria.FritzboxIp, Port = Program.Pizzeria.FritzboxPort });
                mCallmonitor.OnIncomingCall += (s, e) => BeginInvoke(new Action(() => IncomingCall(e.Number)));
                mCallmonitor.OnException += (s, e) => BeginInvoke(new Action(() => lblStatus.Text = e.Exception.Message));
                Shown += (s, e) => mCallmonitor.Start();
                FormClosed += (s, e) => mCallmonitor.Stop();
            }
        }

        /// <summary>
        /// Opens a new order for the customer with the caller's number; an unknown number is shown.
        /// </summary>
        private async void IncomingCall(string number)
        {
            var customer = await new CustomerController(Program.Config.DatabasePath).CustomerByPhone(number);
            if (customer == null)
            {
                using (var message = new Dialogs.MessageBox(Strings.LBL_INCOMING_CALL, Strings.MSG_UNKNOWN_CALLER.Replace("{NUMBER}", number), Color.Black))
                    message.ShowDialog();
                return;
            }
            using (var add = new Dialogs.Order.Add(customer))
            {
                if (add.ShowDialog() == DialogResult.OK)
                    mOrders.Initialize();
            }
        }

        /// <summary>
        /// Adds a navigation button that shows the page, creating and initializing it on first use.
        /// </summary>
        public void AddPage<T>(string title, Func<T> create, Action<T> initialize) where T : Control
        {
            T page = null;
            AddButton(title, () =>
            {
                bool created = page == null;
                if (created)
                {
                    page = create();
                    page.Dock = DockStyle.Fill;
                }
                mContent.Controls.Clear();
                mContent.Controls.Add(page);
                // The page is in the window before it loads, so its loads can hand back through it.
                if (created)
                    initialize(page);
            });
        }

        /// <summary>
        /// Adds a navigation button that runs the action.
        /// </summary>
        public Button AddButton(string title, Action action)
        {
            var button = new Button { Text = title, Width = 185, Height = 40, FlatStyle = FlatStyle.Flat, BackColor = Color.White, Font = Fonts.Sans(11F) };
            button.Click += (s, e) => action();
            mNavigation.Controls.Add(button);
            return button;
        }
    }
}
