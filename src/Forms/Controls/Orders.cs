/*
 * Lets the user build an order as a list of editable rows, each bound to one entry of a catalogue
 * of menus, foods, drinks, ingredients and services read from the database, and shows net, tax,
 * sum, discount, voucher and final totals. Initialize stores the rows to preset and calls
 * LoadItems, which builds the catalogue on a worker thread and hands it to LoadItemsAsyncFinish on
 * the UI thread to create the first rows. A row counts once its order number box's Tag holds a
 * catalogue entry and its price label's Tag holds the unit price. Typing clears both, and an exact
 * match, a picked suggestion or an ingredient choice sets them again through CalculateRowPrice.
 * Every change ends in CalculateSum, which reads those Tags, and GetOrderItems reads the same rows
 * to hand back copies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Minotra.Forms.Controls
{
  using Core.Database.Controllers;
  using Core.Utility;
  using Languages;
  using Models;
  using Properties;

  public partial class Orders : UserControl
  {
    /// <summary>
    /// Discount as a percentage of the gross sum; CalculateSum caps it at 100 and writes the capped
    /// value back here.
    /// </summary>
    private double mDiscount;
    /// <summary>
    /// Voucher as a money amount, taken off after the discount; the final total is kept from going
    /// below zero.
    /// </summary>
    private double mVoucher;
    /// <summary>
    /// Items that become preset rows once the catalogue has loaded; null or empty gives one blank
    /// row instead.
    /// </summary>
    private List<OrderItem> mSelecteOrderItems;
    /// <summary>
    /// The catalogue, sorted by order number once loaded; null until LoadItemsAsync completes, so
    /// rows made before then get no ingredient list and find no matches.
    /// </summary>
    private List<OrderItem> mOrderItems;

    /// <summary>
    /// Keeps LoadItems from starting a second load; it is cleared only in LoadItemsAsyncFinish.
    /// </summary>
    private bool mLoading;

    /// <summary>
    /// Builds only the designer layout; no rows appear until Initialize is called.
    /// </summary>
    public Orders()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Header texts are set at once, while the rows are added later on the UI thread when the
    /// catalogue arrives; the list is kept by reference.
    /// </summary>
    public void Initialize(List<OrderItem> orderItems)
    {
      InitializeControls();

      mSelecteOrderItems = orderItems;

      // Returns at once; the preset rows appear only when the background load finishes.
      LoadItems();
    }

    /// <summary>
    /// Stores the amount and recomputes every total; zero or negative values take nothing off.
    /// </summary>
    public void SetVoucher(double amount)
    {
      mVoucher = amount;
      CalculateSum();
    }

    /// <summary>
    /// Stores the percentage and recomputes every total; zero or negative values give no discount.
    /// </summary>
    public void SetDiscount(double discount)
    {
      mDiscount = discount;
      CalculateSum();
    }

    /// <summary>
    /// Walks the rows in pnlRows order and returns null when there are no rows at all, or a
    /// possibly empty list when rows exist but none is bound. Rows still unbound while typing are
    /// left out.
    /// </summary>
    public List<OrderItem> GetOrderItems()
    {
      List<OrderItem> orderItems = null;

      if (pnlRows.Controls != null && pnlRows.Controls.Count > 0)
      {
        orderItems = new List<OrderItem>();

        foreach (Control panel in pnlRows.Controls)
        {
          TextBox orderNumber = (TextBox)panel.Controls["orderNumber"];
          NumericUpDown amount = (NumericUpDown)panel.Controls["amount"];
          TextBox info = (TextBox)panel.Controls["info"];

          if (orderNumber != null && amount != null && orderNumber.Tag != null && amount.Value > 0)
          {
            // Rows bound to the same catalogue entry share its object, so each row hands out a
            // copy with its own amount and note.
            OrderItem tag = (OrderItem)orderNumber.Tag;
            OrderItem orderItem = new OrderItem() { Id = tag.Id, MenuId = tag.MenuId, ItemType = tag.ItemType, Number = tag.Number, Title = tag.Title, Price = tag.Price, Tag = tag.Tag };
            orderItem.Amount = (int)amount.Value;
            // A blank note becomes null rather than an empty string; the amount comes from the
            // row, not from the entry.
            orderItem.Info = !string.IsNullOrEmpty(info.Text) ? info.Text : null;

            orderItems.Add(orderItem);
          }
        }
      }

      return orderItems;
    }

    /// <summary>
    /// Creates one row of controls and, when rowOrderItem is given and the catalogue is loaded,
    /// fills it from that item. The ingredient list is taken from mOrderItems at this moment, so it
    /// stays empty for rows made before the load ends.
    /// </summary>
    public void AddRow(OrderItem rowOrderItem = null)
    {
      var row = new Panel();
      // Rows are docked Top, so each new row, added last, is laid out above the existing ones, as
      // the last-added summary label sits on top in the designer layout.
      row.TabIndex = 100 + pnlRows.Controls.Count;
      // The height leaves room under the text boxes for the 32-pixel suggestion lists, which are
      // placed by position rather than docked.
      row.Height = 52;
      row.Dock = DockStyle.Top;

      TextBox orderNumber = new TextBox();
      orderNumber.Name = "orderNumber";
      orderNumber.Font = Fonts.Sans(12);
      orderNumber.TabIndex = 1;
      orderNumber.Width = lblOrderNumber.Width;
      orderNumber.Dock = DockStyle.Left;
      // Not docked; it is placed under the box by Left and Top and stays hidden until a lookup
      // finds an entry.
      ListBox orderNumberSuggests = new ListBox();
      orderNumberSuggests.Height = 32;
      orderNumberSuggests.Name = "orderNumberSuggests";
      orderNumberSuggests.Font = Fonts.Sans(12);
      orderNumberSuggests.Left = orderNumber.Left;
      orderNumberSuggests.Width = orderNumber.Width;
      orderNumberSuggests.Top = orderNumber.Top + orderNumber.Height;
      orderNumberSuggests.Visible = false;

      TextBox title = new TextBox();
      title.Name = "title";
      title.TabIndex = 2;
      title.Font = Fonts.Sans(12);
      title.Width = lblTitle.Width;
      title.Dock = DockStyle.Left;
      ListBox titleSuggests = new ListBox();
      titleSuggests.Height = 32;
      titleSuggests.Name = "titleSuggests";
      titleSuggests.Font = Fonts.Sans(12);
      titleSuggests.Left = orderNumber.Left + orderNumber.Width;
      titleSuggests.Width = title.Width;
      titleSuggests.Top = title.Top + title.Height;
      titleSuggests.Visible = false;

      ComboBox ingredient = new ComboBox();
      ingredient.Name = "ingredient";
      ingredient.TabIndex = 2;
      ingredient.Font = Fonts.Sans(12);
      ingredient.Width = lblIngredient.Width;
      ingredient.Dock = DockStyle.Left;
      ingredient.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      ingredient.AutoCompleteSource = AutoCompleteSource.ListItems;
      // Only INGREDIENT entries are offered; if none exist the box gets no data source and
      // choosing from it binds nothing.
      if (mOrderItems != null && mOrderItems.Count > 0)
      {
        List<OrderItem> ingrs = mOrderItems.Where(m => m.ItemType == Models.OrderItem.ItemTypes.INGREDIENT).ToList();
        if (ingrs != null && ingrs.Count > 0)
        {
          ingredient.DataSource = ingrs;
          ingredient.DisplayMember = "Title";
        }
      }

      NumericUpDown amount = new NumericUpDown();
      amount.Name = "amount";
      amount.TabIndex = 3;
      amount.TextAlign = HorizontalAlignment.Center;
      amount.Font = Fonts.Sans(12);
      amount.Width = lblAmount.Width;
      amount.Dock = DockStyle.Left;
      // Starts at 1 within 1 to 99; a preset Amount outside that range makes the Value setter
      // throw ArgumentOutOfRangeException.
      amount.Value = 1;
      amount.Minimum = 1;
      amount.Maximum = 99;
      amount.Increment = 1;

      Label price = new Label();
      price.Name = "price";
      price.TabIndex = 4;
      price.AutoSize = false;
      price.TextAlign = ContentAlignment.TopCenter;
      price.Font = Fonts.Sans(12);
      price.Width = lblPrice.Width;
      price.Dock = DockStyle.Left;

      Label totalPrice = new Label();
      totalPrice.Name = "totalPrice";
      totalPrice.TabIndex = 5;
      totalPrice.AutoSize = false;
      totalPrice.TextAlign = ContentAlignment.TopCenter;
      totalPrice.Font = Fonts.Sans(12);
      totalPrice.Width = lblPriceTotal.Width;
      totalPrice.Dock = DockStyle.Left;

      TextBox info = new TextBox();
      info.Name = "info";
      info.TabIndex = 6;
      info.Font = Fonts.Sans(12);
      info.Width = lblInfo.Width;
      info.Dock = DockStyle.Left;

      Panel last = new Panel();
      last.TabIndex = 7;
      last.Dock = DockStyle.Left;
      last.Width = lblButtons.Width;
      last.Padding = new Padding(5);

      PictureBox delete = new PictureBox();
      delete.Image = Resources.delete;
      delete.Dock = DockStyle.Left;
      delete.Width = 22;
      delete.SizeMode = PictureBoxSizeMode.Zoom;
      delete.Cursor = Cursors.Hand;
      toolTip.SetToolTip(delete, Strings.BTN_DELETE);
      // Removes and disposes the row, then recomputes totals; the last row can go too, after which
      // the context menu's add item gives a new one.
      delete.Click += (sender, e) =>
      {
        pnlRows.Controls.Remove(row);
        row.Dispose();
        CalculateSum();
      };

      PictureBox add = new PictureBox();
      add.Image = Resources.add;
      add.Dock = DockStyle.Left;
      add.Width = 22;
      add.SizeMode = PictureBoxSizeMode.Zoom;
      add.Cursor = Cursors.Hand;
      toolTip.SetToolTip(add, Strings.BTN_ADD);
      // Adds a blank row, not a copy of this one.
      add.Click += (sender, e) =>
      {
        AddRow();
      };

      // Both are docked Left and the one added last ends up leftmost, so delete shows left of add.
      last.Controls.Add(add);
      last.Controls.Add(delete);

      // Left-docked controls line up in reverse order of adding, so orderNumber, added last, sits
      // leftmost and last sits rightmost, matching the header from order number to buttons;
      // reordering these calls breaks that alignment.
      row.Controls.Add(last);
      row.Controls.Add(totalPrice);
      row.Controls.Add(price);
      row.Controls.Add(amount);
      row.Controls.Add(info);
      row.Controls.Add(ingredient);
      row.Controls.Add(titleSuggests);
      row.Controls.Add(title);
      row.Controls.Add(orderNumberSuggests);
      row.Controls.Add(orderNumber);

      pnlRows.Controls.Add(row);

      // Setting DataSource selects the first ingredient; clearing it here, before the
      // SelectedValueChanged handler is attached below, keeps a new row from being bound to that
      // ingredient.
      ingredient.SelectedIndex = -1;

      // Preset rows keep the passed item itself in the Tags, so its own Price is used; the
      // handlers are attached only after this block, so setting amount.Value raises no
      // recalculation and CalculateRowPrice does it instead.
      if (rowOrderItem != null && mOrderItems != null)
      {
        orderNumber.Text = rowOrderItem.Number;
        orderNumber.Tag = rowOrderItem;

        title.Text = rowOrderItem.Title;
        info.Text = rowOrderItem.Info;
        title.Tag = rowOrderItem;

        amount.Value = rowOrderItem.Amount;

        price.Text = rowOrderItem.Price.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
        totalPrice.Text = (rowOrderItem.Amount * rowOrderItem.Price).ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
        CalculateRowPrice(rowOrderItem.Price, rowOrderItem.Amount, price, totalPrice);
      }

      // Choosing an ingredient binds the row to that entry, fills number and title from it and
      // hides any open suggestion.
      ingredient.SelectedValueChanged += (sender, e) =>
      {
        if (ingredient.SelectedValue != null)
        {
          OrderItem orderItem = (OrderItem)ingredient.SelectedValue;

          if (orderItem != null)
          {
            orderNumber.Text = orderItem.Number;
            orderNumber.Tag = orderItem;

            title.Text = orderItem.Title;
            title.Tag = orderItem;

            titleSuggests.Visible = false;
            orderNumberSuggests.Visible = false;

            CalculateRowPrice(orderItem.Price, (int)amount.Value, price, totalPrice);
          }
        }
      };

      orderNumber.KeyUp += (sender, e) =>
       {
         // Any keystroke unbinds the row first. The row is bound again only on an exact match or a
         // picked suggestion, and GetOrderItems and CalculateSum skip unbound rows.
         orderNumber.Tag = null;
         title.Tag = null;
         price.Tag = null;
         // Totals are recomputed right away, so the row drops out of them while the user is still
         // typing.
         CalculateSum();

         titleSuggests.Visible = false;
         orderNumberSuggests.Visible = false;

         if (!string.IsNullOrEmpty(orderNumber.Text) && mOrderItems != null && mOrderItems.Count > 0)
         {
           // The order number must match whole, ignoring case, and entries without one never
           // match. A partial number gives no suggestion.
           OrderItem orderItem = mOrderItems.FirstOrDefault(m => m.Number?.ToLower() == orderNumber.Text.ToLower());

           if (orderItem != null)
           {
             orderNumberSuggests.Items.Clear();
             orderNumberSuggests.Items.Add(orderItem);
             orderNumberSuggests.DisplayMember = "Number";
             orderNumberSuggests.Visible = true;

             // The lookup already requires a whole match, so this test holds for every found
             // entry: the row binds at once, the text takes the entry's own casing and the
             // suggestion just shown is hidden again.
             if (orderNumber.Text.ToLower() == orderItem.Number.ToLower())
             {
               orderNumber.Text = orderItem.Number;
               orderNumber.Tag = orderItem;

               title.Text = orderItem.Title;
               title.Tag = orderItem;

               titleSuggests.Visible = false;
               orderNumberSuggests.Visible = false;

               CalculateRowPrice(orderItem.Price, (int)amount.Value, price, totalPrice);
             }
           }
         }
       };

      // Picking the suggestion binds the row as an exact match would, then empties and hides the
      // list.
      orderNumberSuggests.SelectedIndexChanged += (sender, e) =>
      {
        if (orderNumberSuggests.SelectedItem != null)
        {
          OrderItem orderItem = (OrderItem)orderNumberSuggests.SelectedItem;

          orderNumber.Text = orderItem.Number;
          orderNumber.Tag = orderItem;

          title.Text = orderItem.Title;
          title.Tag = orderItem;

          orderNumberSuggests.Items.Clear();
          orderNumberSuggests.Visible = false;

          CalculateRowPrice(orderItem.Price, (int)amount.Value, price, totalPrice);
        }
      };

      // Same unbinding as in the order number box, but the lookup here matches on part of the
      // title.
      title.KeyUp += (sender, e) =>
      {
        orderNumber.Tag = null;
        title.Tag = null;
        price.Tag = null;
        CalculateSum();

        titleSuggests.Visible = false;
        orderNumberSuggests.Visible = false;

        if (!string.IsNullOrEmpty(title.Text) && mOrderItems != null && mOrderItems.Count > 0)
        {
          // First entry, in order-number order, whose title contains the typed text ignoring case;
          // only that one is offered. Typing "ham" offers the lowest-numbered entry with "ham"
          // anywhere in its title.
          OrderItem orderItem = mOrderItems.FirstOrDefault(m => m.Title.ToLower().Contains(title.Text.ToLower()));

          if (orderItem != null)
          {
            titleSuggests.Items.Clear();
            titleSuggests.Items.Add(orderItem);
            titleSuggests.DisplayMember = "Title";
            titleSuggests.Visible = true;

            // Without a pick, the row binds only when the whole title is typed; a partial title
            // stays unbound until the suggestion is chosen.
            if (title.Text.ToLower() == orderItem.Title.ToLower())
            {
              orderNumber.Text = orderItem.Number;
              orderNumber.Tag = orderItem;

              title.Text = orderItem.Title;
              title.Tag = orderItem;

              titleSuggests.Visible = false;
              orderNumberSuggests.Visible = false;

              CalculateRowPrice(orderItem.Price, (int)amount.Value, price, totalPrice);
            }
          }
        }
      };

      // Picking the title suggestion binds the row to that entry, then empties and hides the list.
      titleSuggests.SelectedIndexChanged += (sender, e) =>
      {
        if (titleSuggests.SelectedItem != null)
        {
          OrderItem orderItem = (OrderItem)titleSuggests.SelectedItem;

          orderNumber.Text = orderItem.Number;
          orderNumber.Tag = orderItem;

          title.Text = orderItem.Title;
          title.Tag = orderItem;

          titleSuggests.Items.Clear();
          titleSuggests.Visible = false;

          CalculateRowPrice(orderItem.Price, (int)amount.Value, price, totalPrice);
        }
      };

      // Reprices only bound rows, using the unit price of the entry in orderNumber.Tag; an unbound
      // row keeps no price until it is bound.
      amount.ValueChanged += (sender, e) =>
      {
        if (orderNumber.Tag != null)
        {
          OrderItem orderItem = (OrderItem)orderNumber.Tag;

          if (orderItem != null)
          {
            CalculateRowPrice(orderItem.Price, (int)amount.Value, price, totalPrice);
          }
        }
      };
    }

    /// <summary>
    /// Replaces the designer fonts with Fonts.Sans at the same size, regular for the header columns
    /// and bold for the summary labels and the ingredient column, then sets the texts.
    /// </summary>
    private void InitializeControls()
    {
      lblOrderNumber.Font = Fonts.Sans(lblOrderNumber.Font.Size);
      lblTitle.Font = Fonts.Sans(lblTitle.Font.Size);
      lblPrice.Font = Fonts.Sans(lblPrice.Font.Size);
      lblAmount.Font = Fonts.Sans(lblAmount.Font.Size);
      lblPriceTotal.Font = Fonts.Sans(lblPriceTotal.Font.Size);
      lblPriceWithoutTax.Font = new Font(Fonts.Sans(lblPriceWithoutTax.Font.Size), FontStyle.Bold);
      lblTax.Font = new Font(Fonts.Sans(lblTax.Font.Size), FontStyle.Bold);
      lblSum.Font = new Font(Fonts.Sans(lblSum.Font.Size), FontStyle.Bold);
      lblVoucher.Font = new Font(Fonts.Sans(lblVoucher.Font.Size), FontStyle.Bold);
      lblDiscount.Font = new Font(Fonts.Sans(lblDiscount.Font.Size), FontStyle.Bold);
      lblTotalPrice.Font = new Font(Fonts.Sans(lblTotalPrice.Font.Size), FontStyle.Bold);
      lblIngredient.Font = new Font(Fonts.Sans(lblIngredient.Font.Size), FontStyle.Bold);

      InitializeLanguage();
    }

    /// <summary>
    /// Texts come from Strings; summary labels get a trailing colon, and the final summary line
    /// uses LBL_LAST_SUM.
    /// </summary>
    private void InitializeLanguage()
    {
      lblOrderNumber.Text = Strings.LBL_ORDER_NUMBER;
      lblTitle.Text = Strings.LBL_TITLE;
      lblPrice.Text = Strings.LBL_PRICE;
      lblAmount.Text = Strings.LBL_AMOUNT;
      lblPriceTotal.Text = Strings.LBL_TOTAL_PRICE;
      lblInfo.Text = Strings.LBL_INFO;

      menuAdd.Text = Strings.BTN_ADD;

      lblPriceWithoutTax.Text = Strings.LBL_PRICE_WITHOUT_TAX + ":";
      lblTax.Text = Strings.LBL_TAX + ":";
      lblVoucher.Text = Strings.LBL_VOUCHER + ":";
      lblDiscount.Text = Strings.LBL_DISCOUNT + ":";
      lblSum.Text = Strings.LBL_SUM + ":";
      lblTotalPrice.Text = Strings.LBL_LAST_SUM + ":";
      lblIngredient.Text = Strings.LBL_INGREDIENT;
    }

    /// <summary>
    /// Shows the spinner and loads the catalogue on a new thread; a call while a load is running
    /// does nothing.
    /// </summary>
    private void LoadItems()
    {
      if (!mLoading)
      {
        mLoading = true;

        pbLoading.Visible = true;

        Thread thread = new Thread(LoadItemsAsync);
        thread.Start();
      }
    }

    /// <summary>
    /// Signature used to run LoadItemsAsyncFinish on the UI thread through Invoke.
    /// </summary>
    private delegate void LoadItemsAsyncFinished();

    /// <summary>
    /// Runs on the worker thread, which has no synchronization context, so its awaits resume on the
    /// thread pool and no control may be touched here; the result leaves only through mOrderItems
    /// and LoadItemsAsyncFinish.
    /// </summary>
    private async void LoadItemsAsync()
    {
      MenuController menuController = new MenuController(Program.Config.DatabasePath);
      List<Menu> menus = await menuController.Menus();
      // A fresh list is filled here and replaces the old catalogue only once it is complete, so
      // the UI thread never reads a list that is still growing.
      List<OrderItem> orderItems = new List<OrderItem>();

      if (menus != null && menus.Count > 0)
      {
        List<MenuFood> foods = new List<MenuFood>();
        List<MenuDrink> drinks = new List<MenuDrink>();
        List<MenuIngredient> ingredients = new List<MenuIngredient>();

        foreach (Menu menu in menus)
        {
          List<MenuFood> menuFoods = await menuController.MenuFoods(menu.Id);
          if (menuFoods != null && menuFoods.Count > 0)
          {
            foods.AddRange(menuFoods);
          }

          List<MenuDrink> menuDrinks = await menuController.MenuDrinks(menu.Id);
          if (menuDrinks != null && menuDrinks.Count > 0)
          {
            drinks.AddRange(menuDrinks);
          }

          List<MenuIngredient> menuIngredients = await menuController.MenuIngredients(menu.Id);
          if (menuIngredients != null && menuIngredients.Count > 0)
          {
            ingredients.AddRange(menuIngredients);
          }

          // A menu becomes an entry itself only with both a price and an order number, and its Id
          // doubles as MenuId; its foods, drinks and ingredients are collected either way.
          if (menu.Price.HasValue && !string.IsNullOrEmpty(menu.OrderNumber))
          {
            orderItems.Add(new OrderItem()
            {
              Id = menu.Id,
              MenuId = menu.Id,
              ItemType = Models.OrderItem.ItemTypes.MENU,
              Number = menu.OrderNumber,
              Tag = menu,
              Title = menu.Name,
              Price = menu.Price.Value
            });
          }
        }

        // Entries are appended by kind, foods then drinks then ingredients across all menus, after
        // the menus themselves; the UI thread re-sorts them by number.
        if (foods != null && foods.Count > 0)
        {
          foreach (MenuFood food in foods)
          {
            orderItems.Add(new OrderItem()
            {
              Id = food.Id,
              MenuId = food.MenuId,
              ItemType = Models.OrderItem.ItemTypes.FOOD,
              Number = food.OrderNumber,
              Tag = food,
              Title = food.Name,
              Price = food.Price
            });
          }
        }

        if (drinks != null && drinks.Count > 0)
        {
          foreach (MenuDrink drink in drinks)
          {
            orderItems.Add(new OrderItem()
            {
              Id = drink.Id,
              MenuId = drink.MenuId,
              ItemType = Models.OrderItem.ItemTypes.DRINK,
              Number = drink.OrderNumber,
              Tag = drink,
              Title = drink.Name,
              Price = drink.Price
            });
          }
        }

        if (ingredients != null && ingredients.Count > 0)
        {
          foreach (MenuIngredient ingredient in ingredients)
          {
            orderItems.Add(new OrderItem()
            {
              Id = ingredient.Id,
              MenuId = ingredient.MenuId,
              ItemType = Models.OrderItem.ItemTypes.INGREDIENT,
              Number = ingredient.OrderNumber,
              Tag = ingredient,
              Title = ingredient.Name,
              Price = ingredient.Price
            });
          }
        }
      }

      ServiceController serviceController = new ServiceController(Program.Config.DatabasePath);
      List<Service> services = await serviceController.Services();

      if (services != null && services.Count > 0)
      {
        foreach (Service service in services)
        {
          // Services belong to no menu, so MenuId stays null.
          orderItems.Add(new OrderItem()
          {
            Id = service.Id,
            MenuId = null,
            ItemType = Models.OrderItem.ItemTypes.SERVICE,
            Number = service.OrderNumber,
            Tag = service,
            Title = service.Name,
            Price = service.Price
          });
        }
      }

      mOrderItems = orderItems;
      LoadItemsAsyncFinish();
    }

    /// <summary>
    /// From the worker it re-invokes itself on the UI thread, and the worker waits until that run
    /// ends. On the UI thread it sorts the catalogue, adds rows, recomputes totals and hides the
    /// spinner.
    /// </summary>
    private void LoadItemsAsyncFinish()
    {
      if (pbLoading.InvokeRequired)
      {
        pbLoading.Invoke(new LoadItemsAsyncFinished(LoadItemsAsyncFinish));
      }
      else
      {
        // With an empty catalogue no row is created, not even the preset ones, but the totals are
        // still reset and the spinner hidden.
        if (mOrderItems != null && mOrderItems.Count > 0)
        {
          // Entries without a number sort first.
          mOrderItems = mOrderItems.OrderBy(m => m.Number).ToList();

          // Each preset item becomes a row in list order; since new rows dock above older ones,
          // the first item ends at the bottom.
          if (mSelecteOrderItems != null && mSelecteOrderItems.Count > 0)
          {
            foreach (OrderItem orderItem in mSelecteOrderItems)
            {
              AddRow(orderItem);
            }
          }
          else
          {
            AddRow();
          }
        }

        CalculateSum();

        mLoading = false;
        pbLoading.Visible = false;
      }
    }

    /// <summary>
    /// Stores the unit price in priceLabel.Tag, which CalculateSum reads, and shows unit and line
    /// price. For example 7.50 and 3 give 7.50 and 22.50 followed by the currency symbol.
    /// </summary>
    private void CalculateRowPrice(double price, int count, Label priceLabel, Label totalPriceLabel)
    {
      priceLabel.Tag = price;
      priceLabel.Text = price.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;

      totalPriceLabel.Tag = (price * count);
      totalPriceLabel.Text = (price * count).ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;

      CalculateSum();
    }

    /// <summary>
    /// First writes zero values to every summary label, with the voucher shown as entered, then
    /// sums amount times unit price over rows whose price Tag is set and, when that sum is
    /// positive, overwrites the labels.
    /// </summary>
    private void CalculateSum()
    {
      double sum = 0;
      double priceWithoutTax = 0;
      double tax = 0;
      double discount = 0;
      double totalPrice = sum;

      lblPriceWithoutTaxValue.Text = priceWithoutTax.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
      lblTaxValue.Text = "(" + Program.Pizzeria.TaxPercent.ToString("#0.00") + "%) " + tax.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
      lblSumValue.Text = sum.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
      lblVoucherValue.Text = mVoucher.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
      lblDiscountValue.Text = discount.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
      lblTotalPriceValue.Text = totalPrice.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;

      if (pnlRows.Controls != null && pnlRows.Controls.Count > 0)
      {
        foreach (Control panel in pnlRows.Controls)
        {
          NumericUpDown amount = (NumericUpDown)panel.Controls["amount"];
          Label price = (Label)panel.Controls["price"];

          if (amount != null && price != null && price.Tag != null)
          {
            double unitPrice = 0;
            // The unit price goes to text and back; an unparsable tag counts as 0.
            double.TryParse(price.Tag.ToString(), out unitPrice);

            sum += ((double)amount.Value * unitPrice);
          }
        }
      }

      if (sum > 0)
      {
        // The gross sum holds TaxPercent of the net as tax, and the net is what remains. For
        // example, 22.00 at 10% gives 2.00 tax and 20.00 net.
        tax = (sum * Program.Pizzeria.TaxPercent) / (100 + Program.Pizzeria.TaxPercent);
        priceWithoutTax = sum - tax;
        totalPrice = sum;

        // The discount comes off the gross sum after tax and net were computed, so those two
        // always describe the undiscounted sum. For example 50.00 at 10% gives 5.00 off and 45.00
        // left.
        if (mDiscount > 0)
        {
          if (totalPrice > 0)
          {
            if (mDiscount > 100)
            {
              mDiscount = 100;
            }

            discount = Math.Round((totalPrice * mDiscount / 100), 2);
            totalPrice = (totalPrice - discount);

            if (discount > 0)
            {
              lblDiscountValue.Text = "-(" + mDiscount.ToString("#0.00") + "%) -" + discount.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
          }
        }

        if (mVoucher > 0)
        {
          if (totalPrice > 0)
          {
            // The label shows at most what is left to pay: with 45.00 left, a 60.00 voucher shows
            // -45.00 and a 20.00 one shows -20.00.
            if (mVoucher >= totalPrice)
            {
              lblVoucherValue.Text = "-" + totalPrice.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
            else
            {
              lblVoucherValue.Text = "-" + mVoucher.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
          }
          else
          {
            lblVoucherValue.Text = (0).ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
          }

          // The full voucher is subtracted and a negative result is set to 0 below, so 45.00 less
          // 60.00 shows a final 0.00.
          totalPrice = (totalPrice - mVoucher);
        }

        if (totalPrice < 0)
        {
          totalPrice = 0;
        }

        lblPriceWithoutTaxValue.Text = priceWithoutTax.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
        lblTaxValue.Text = "(" + Program.Pizzeria.TaxPercent.ToString("#0.00") + "%) " + tax.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
        lblSumValue.Text = sum.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
        lblTotalPriceValue.Text = totalPrice.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
      }
    }

    /// <summary>
    /// Opened from the rows panel's context menu; adds a blank row.
    /// </summary>
    private void menuAdd_Click(object sender, EventArgs e)
    {
      AddRow();
    }
  }
}
