/*
 * Lists in-app products and runs purchase and restore through the InAppPurchaseModuleManager
 * singleton. The constructor subscribes to the manager's error, finished and product events and
 * starts store setup. When products arrive, a radio button per product is inserted into innerGrid,
 * and the first becomes selectedBtn. productSlider picks a button by index and moves selectedBtn
 * to it, and buy and restore use selectedBtn's ClassId, which holds the product ID. A successful
 * purchase disables both buttons, locks the slider and sets App.HUD.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InAppPurchasePage : ContentPage
	{
        /// <summary>
        /// The button whose ClassId names the product to buy or restore. It starts as the first
        /// created button and is moved by productSlider.
        /// </summary>
        Syncfusion.XForms.Buttons.SfRadioButton selectedBtn = null;
        bool restoreOnAppear;
        /// <summary>
        /// Write-only; when set to true, the next appearance starts a restore at once.
        /// </summary>
        public bool RestoreOnAppear { set { restoreOnAppear = value; } }
        public InAppPurchasePage ()
		{
			InitializeComponent ();

            InAppPurchaseModuleManager.Instance().LabelConsole = null;

            InAppPurchaseModuleManager.Instance().Error += Manager_Error;
            InAppPurchaseModuleManager.Instance().ActionFinished += Manager_ActionFinished;
            InAppPurchaseModuleManager.Instance().ProductsReceived += OnProductsReceived;

            // Not awaited, so the constructor returns while the store loads; the handlers above
            // are already attached by then.
            InAppPurchaseModuleManager.Instance().InitializeStoreAsync();

            // Any change to a Session property re-runs the layout sizing.
            Session.PropertyChanged += Settings_PropertyChanged;
        }

        private void Manager_ActionFinished(object sender, EventArgs e)
        {
            innerBusyIndicator.IsVisible = false;
        }

        private void Manager_Error(object sender, string ErrorMessage)
        {
            StatusMessage.Text = ErrorMessage;
        }

        private void Settings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Handle_SizeChanged(null, null);
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
            // The display density is truncated to an int, so a density of 2.75 gives H = 2 and a
            // padding of 50.
            int H = (int)DeviceDisplay.MainDisplayInfo.Density;
            int mRow4Padding = (int)(25 * H);
            if (Height != mRow4Padding)
            {
                // The last row gets half the page height minus the padding; for example, Height
                // 800 with H = 2 gives 400 - 50 = 350.
                innerGrid.RowDefinitions.Last().Height = Height / 2 - mRow4Padding;
            }
        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        async void CreatePurchaseButtons(List<IProduct> _products)
        {
            Syncfusion.XForms.Buttons.SfRadioButton firstRB = null;
            int index = 0;
            int H = (int)DeviceDisplay.MainDisplayInfo.Density;
            foreach (IProduct _product in _products)
            {
                // A "restore" product gets no radio button. Instead, innerGrid's last child is
                // removed and the price goes onto btnRestore, and index is not advanced.
                if (_product.ProductID.Contains("restore"))
                {
                    innerGrid.Children.Remove(innerGrid.Children.Last());
                    btnRestore.Text = _product.LocalizedPriceString.Trim();
                    continue;
                }
                else if (_product.ProductID.Contains("premium"))
                {
                    // A "premium" product gets only a 4-unit row at index*2+1. Other products get
                    // a 2*H spacer row there plus a star row weighted 2*index+3 at index*2+2, so
                    // index 1 gets rows 3 and 4 with weight 5.
                    innerGrid.RowDefinitions.Insert(Convert.ToInt32(index * 2 + 1), new RowDefinition() { Height = 4 });
                }
                else
                {
                    innerGrid.RowDefinitions.Insert(Convert.ToInt32(index * 2 + 1), new RowDefinition() { Height = 2 * H });
                    innerGrid.RowDefinitions.Insert(Convert.ToInt32(index * 2 + 2), new RowDefinition() { Height = new GridLength(2 * index + 3, GridUnitType.Star) });
                }

                var rb = new Syncfusion.XForms.Buttons.SfRadioButton()
                {
                    IsChecked = index == 0 ? true : false,
                    IsEnabled = true,
                    Margin = 5 * H,
                    FontSize = Device.iOS == Device.RuntimePlatform ? 15.4f : 11.8f,
                    TextColor = Colors.TextColorSecondary,
                    UncheckedColor = (Color)Application.Current.Resources["ImageBorderColor"],
                    CheckedColor = Colors.MainColor,
                    FontAttributes = FontAttributes.Bold,
                    Text = (IsPirate.Check() ? "$$$$$ " : "") + _product.ProductDescription + "\n\t\t" + _product.LocalizedPriceString.Trim(),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    ClassId = _product.ProductID
                };
                rb.Text += string.Format(" {0}{1}", _product.LocalizedPriceSuffix, "\n");
                if (index == 0)
                    firstRB = rb;

                // The button is both inserted as a child and placed in row index*2+1, so the
                // second button lands in row 3.
                innerGrid.Children.Insert(Convert.ToInt32(index * 2 + 1), rb);
                Grid.SetRow(rb, Convert.ToInt32(index * 2 + 1));
                index++;
            }
            selectedBtn = firstRB;
            // Removes the first child Grid of innerGrid, then hides the busy indicator after a
            // half-second delay.
            innerGrid.Children.Remove(innerGrid.Children.FirstOrDefault(x => x is Grid));
            await Task.Delay(500);
            innerBusyIndicator.IsVisible = false;
        }

        private void PurchaseBtn_Clicked(object sender, EventArgs e)
        {
            purchase.IsVisible = !purchase.IsVisible;
            (sender as Button).Text = purchase.IsVisible ? "^\n" + (CaltaZo.Resources.ResourceManager.GetString("searchHide")) + "\n^" : "v\n" + (CaltaZo.Resources.ResourceManager.GetString("purchaseButton")) + "\nv";
        }

        private void OnProductsReceived(List<IProduct> _products, string DebugString)
        {
            // DebugString is ignored; only the product list is used.
            CreatePurchaseButtons(_products);
        }
        private void Handle_Appearing(object sender, EventArgs e)
        {
            // Starts the opacity animation, which also leaves the label hidden.
            commentLabelAnimation();
            if (restoreOnAppear)
            {
                innerBusyIndicator.IsVisible = true;
                btnRestore_Clicked(btnRestore, null);
            }
            // Calling the slider handler with its current value refreshes the label and the
            // highlighted selection on every appearance.
            productSlider_ValueChanged(null, new ValueChangedEventArgs(0, productSlider.Value));

            purchase.IsVisible = false;
            btnShow.Text = (CaltaZo.Resources.ResourceManager.GetString("purchaseButton"));
            if (Session.SelectedTheme is DarkTheme)
            {
                main.BackgroundColor = Colors.BackColorDark;
            }
            else
            {
                main.BackgroundColor = Colors.BackColorWhite;
            }

        }

        private async void btnBuy_Clicked(object sender, EventArgs e)
        {
            // Buy does nothing until a product button exists.
            if(selectedBtn is Syncfusion.XForms.Buttons.SfRadioButton isRB)
            PurchaseWithProduct(isRB.ClassId);
        }

        private async void btnRestore_Clicked(object sender, EventArgs e)
        {
            if (selectedBtn is Syncfusion.XForms.Buttons.SfRadioButton isRB)
                if (isRB.ClassId.Contains("premium") || isRB.ClassId.Contains("merge"))
                {
                    bool status = await InAppPurchaseModuleManager.Instance().RestorePurchaseProductForKey(isRB.ClassId);
                    if(status)
                        App.HUD = true;
                }
                else
                {
                    innerBusyIndicator.IsVisible = true;
                   await InAppPurchaseModuleManager.Instance().RestorePurchaseProductForKey(((Grid)innerGrid.Children.Last()).Children.Where(x => x is Syncfusion.XForms.Buttons.SfRadioButton).Skip((int)radioSlider.Value).Cast<Syncfusion.XForms.Buttons.SfRadioButton>().ToArray()[(int)productSlider.Value].ClassId);

                }
        }

        private void SetPurchased()
        {
            btnBuy.IsEnabled = false;
            btnRestore.IsEnabled = false;
            // Raising the minimum to the current value and the value to the maximum keeps the
            // slider from moving back.
            productSlider.Minimum = productSlider.Value;
            productSlider.Value = productSlider.Maximum;
            commentLabel.AbortAnimation("commentLabelAnimation");
            commentLabel.IsVisible = false;
        }

        private async void btnTest_Clicked(object sender, EventArgs e)
        {
            innerBusyIndicator.IsVisible = true;
            // Shows the busy indicator for two seconds, sets the manager's DebugString, then
            // removes the first child Grid, as after product loading.
            await Task.Delay(2000);
            InAppPurchaseModuleManager.Instance().DebugString = "Message include fault\n";
            innerBusyIndicator.IsVisible = false;
            innerGrid.Children.Remove(innerGrid.Children.FirstOrDefault(x => x is Grid));
        }
        private void productSlider_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The label reads the "selVPText" text, the slider value, the "sizesofthe" text and
            // the slider maximum.
            currSelLabel.Text = CaltaZo.Resources.ResourceManager.GetString("selVPText") + productSlider.Value + " " + CaltaZo.Resources.ResourceManager.GetString("sizesofthe") + productSlider.Maximum;

            Syncfusion.XForms.Buttons.SfRadioButton radioButton = ((Grid)innerGrid.Children.Last()).Children.Where(x => x is Syncfusion.XForms.Buttons.SfRadioButton).Skip((int)radioSlider.Value).Cast<Syncfusion.XForms.Buttons.SfRadioButton>().ToArray()[(int)productSlider.Value];
            // The previous button is reset before selectedBtn changes, and the new one is styled
            // again afterwards. That way, reselecting the same button keeps its highlight in
            // either theme.
            if (!(Session.SelectedTheme is DarkTheme))
            {
                radioButton.TextColor = Colors.BackColorDarkWhite;
                radioButton.BackgroundColor = Colors.BackColorWhite;
                if (selectedBtn != null)
                {
                    selectedBtn.BackgroundColor = Colors.BackColorWhite;
                    selectedBtn.TextColor = Colors.MainColorBack;
                }
                selectedBtn = radioButton;
                radioButton.TextColor = Colors.BackColorDarkWhite;
                radioButton.BackgroundColor = Colors.BackColorWhite;
            }
            else
            {
                radioButton.TextColor = Colors.BackColorWhite;
                radioButton.BackgroundColor = Colors.BackColorDarkWhite;
                if (selectedBtn != null)
                {
                    selectedBtn.BackgroundColor = Colors.BackColorDarkWhite;
                    selectedBtn.TextColor = Colors.MainColorBack;
                }
                selectedBtn = radioButton;

                radioButton.TextColor = Colors.BackColorWhite;
                radioButton.BackgroundColor = Colors.BackColorDarkWhite;
            }
        }
        void commentLabelAnimation()
        {
            // Opacity runs from 0.2 to 1 over 3000 ms, but only values above 0.3 are applied.
            // Animate returns at once, so the label is hidden right away while the animation runs.
            commentLabel.Animate("commentLabelAnimation", (double val) =>
            {
                if(val > 0.3f)
                {
                    commentLabel.Opacity = val;
                }
            }, 0.2f, 1f, length: 3000, easing: Easing.Linear);
            commentLabel.IsVisible = false;
        }
        async void PurchaseWithProduct(string productId)
        {
            innerBusyIndicator.IsVisible = true;

            // The awaited result picks one of three paths: success, cancel, or any other outcome,
            // which is treated as failure.
            InAppPurchaseResult pResult = await InAppPurchaseModuleManager.Instance().PurchaseProductForKey(productId);
            if (pResult == InAppPurchaseResult.PURCHASE_SUCCESSFUL)
            {
                SetPurchased();
                HandleProduct(productId);
                
                App.HUD = true;
                // On Android the busy indicator is left visible after a 100 ms delay; on other
                // platforms it is hidden.
                if (Device.RuntimePlatform == Device.Android)
                {
                    await Task.Delay(100);
                }
                else
                {
                    innerBusyIndicator.IsVisible = false;
                }
                
            }
            else if (pResult == InAppPurchaseResult.PURCHASE_CANCELLED)
            {
                StatusMessage.Text = CaltaZo.Resources.ResourceManager.GetString("cancelledPurchase");
                innerBusyIndicator.IsVisible = false;
            }
            else
            {
                StatusMessage.Text = CaltaZo.Resources.ResourceManager.GetString("failedPurchase");
                innerBusyIndicator.IsVisible = false;
            }
        }
    }
}
