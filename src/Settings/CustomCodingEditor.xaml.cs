/*
 * Edits a CustomizableCodingTemplate. The page either wraps an existing template or creates a new
 * one with an English translation and adds it straight to the shared list view model. The user can
 * then add, remove and reorder options and their translations. Each edit changes the template's
 * collections in place and then sets the bound item source to null and back, so the view redraws.
 * When the page disappears it drops the options source, the template reference and the button
 * texts.
 */
using CaltaZo.Coding;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomCodingEditor : ContentPage
    {
        public CustomizableCodingTemplate Coding { get; private set; }

        public CustomCodingEditor(CustomCodingsListViewModel codingsList, CustomizableCodingTemplate coding)
        {
            InitializeComponent();
            this.codingsList = codingsList;

            // A null coding means create. The new template joins codingsList.Items at once, before
            // any save, and nothing in this page removes it again.
            if (coding == null)
            {
                Coding = new CustomizableCodingTemplate();
                tsCoding.Text = Tools.MyResManager.myResources.GetString("mes_newcoding");
                Coding.Translations.Add(new LanguagePair { LangName = "English", LangValue = "" });
                codingsList.Items.Add(Coding);
            }
            else
            {
                Coding = coding;
                // Title is the resource string keyed by Name, plus the firmware version in
                // parentheses when one is set. For example, version "1.2" appends " (1.2)" and an
                // empty version appends nothing.
                tsCoding.Text = Tools.MyResManager.myResources.GetString(Coding.Name) + 
                    (string.IsNullOrEmpty(Coding.FirmwareVersionString) ? "" : $" ({Coding.FirmwareVersionString})");
            }

            // Set after Coding is assigned, so bindings on the page see the chosen template.
            BindingContext = this;
            OptionsDataView.ItemsSource = Coding.Options;
            btnSave.Text = Coding.Name;
            // New templates default to the toggle option; existing ones select it only when
            // OptionsType is 1.
            rbToggle.IsChecked = coding == null || coding.OptionsType == 1;
            this.Disappearing += CustomCodingEditor_Disappearing;
        }

        private void CustomCodingEditor_Disappearing(object sender, EventArgs e)
        {
            // After this Coding is null, and every click handler below dereferences it.
            OptionsDataView.ItemsSource = null;
            Coding = null;
            btnSave.Text = null;
            btnExecute.Text = null;
        }

        #region Coding options and translations

        /// <summary>
        /// Translations add/delete
        /// </summary>
        private void btnAddTranslation_Click(object sender, EventArgs e)
        {
            Coding.Translations.Add(new LanguagePair { LangName = "New", LangValue = "" });
            // The same list handed back tells the layout nothing, so its source is set to null and
            // reassigned, as for the options below.
            BindableLayout.SetItemsSource(TranslationsLayout, null);
            BindableLayout.SetItemsSource(TranslationsLayout, Coding.Translations);
            OnPropertyChanged(nameof(Coding));
        }

        private void btnDelTranslation_Click(object sender, EventArgs e)
        {
            // At least one translation always remains; a delete on the last one is ignored.
            if (Coding.Translations.Count <= 1)
                return;
            var deldelment = ((LanguagePair)((Button)sender).CommandParameter);
            Coding.Translations.Remove(deldelment);
            BindableLayout.SetItemsSource(TranslationsLayout, null);
            BindableLayout.SetItemsSource(TranslationsLayout, Coding.Translations);
            OnPropertyChanged(nameof(Coding));
        }

        /// <summary>
        /// Options add/delete/up/down
        /// </summary>
        private void btnAddOption_Click(object sender, EventArgs e)
        {
            int val = 0;
            if (Coding.Options.Count > 0)
                val = (int)Coding.Options.Max(x => x.Value) + 1;
            var newelement = new ResetOption { Name = Tools.MyResManager.myResources.GetString("mes_new"), Value = val };
            newelement.Translations.Add(new LanguagePair { LangName = "English", LangValue = "" });
            Coding.Options.Add(newelement);

            OptionsDataView.ItemsSource = null;
            OptionsDataView.ItemsSource = Coding.Options;
        }

        private void btnDelOption_Click(object sender, EventArgs e)
        {
            // The last remaining option cannot be deleted.
            if(Coding.Options.Count <= 1)
                return;

            var deldelment = (ResetOption)((Button)sender).CommandParameter;
            Coding.Options.Remove(deldelment);
            OptionsDataView.ItemsSource = null;
            OptionsDataView.ItemsSource = Coding.Options;
        }

        private void btnUpOption_Click(object sender, EventArgs e)
        {
            var moveoption = (ResetOption)((Button)sender).CommandParameter;
            // An option already at index 0 is at the top, so nothing moves.
            if (Coding.Options.IndexOf(moveoption) == 0)
                return;

            int idx1 = Coding.Options.IndexOf(moveoption) - 1;
            int idx2 = Coding.Options.IndexOf(moveoption);
            // Moves the option up one place, swapping it with its upper neighbour: index 3 goes to
            // 2.
            Coding.Options.Move(idx2, idx1);

            OptionsDataView.ItemsSource = null;
            OptionsDataView.ItemsSource = Coding.Options;
        }

        private void btnDownOption_Click(object sender, EventArgs e)
        {
            var moveoption = (ResetOption)((Button)sender).CommandParameter;
            // Ignored when the option is not in the list (-1) or is already last. With 4 options,
            // index 3 stops here.
            if (Coding.Options.IndexOf(moveoption) == -1 || (Coding.Options.IndexOf(moveoption)+1) == Coding.Options.Count)
                return;

            int idx1 = Coding.Options.IndexOf(moveoption);
            int idx2 = Coding.Options.IndexOf(moveoption) + 1;
            Coding.Options.Move(idx1, idx2);

            OptionsDataView.ItemsSource = null;
            OptionsDataView.ItemsSource = Coding.Options;
        }

        private void btnGenRequestHeader_Click(object sender, EventArgs e)
        {
            entryRequestHeader.PlaceholderColor = entryRequestHeader.TextColor;
            // The generated header goes into the placeholder, tinted in the text color, not into
            // Text. The field's Text stays as it was.
            entryRequestHeader.Placeholder = ELM327_WiFi_Driver.GetPythonBridge().GenerateReqestHeader(entryReadAddress.Text, chkbFunctionalHeader.IsChecked);
        }

        /// <summary>
        /// Copy read address to write address button clicked
        /// </summary>
        private void btnReadAddressToWriteAddress_Click(object sender, EventArgs e)
        {
            // The copied address becomes real text; the hint placeholder shows only if that text
            // is empty.
            entryWriteAddress.Text = entryReadAddress.Text;
            entryWriteAddress.PlaceholderColor = entryWriteAddress.TextColor;
            entryWriteAddress.Placeholder = Tools.MyResManager.GetResValue("mes_fillreadaddress");
        }

        private void btnAddOptionTranslation_Click(object sender, EventArgs e)
        {
            var option = (ResetOption)((Button)sender).CommandParameter;
            option.Translations.Add(new LanguagePair { LangName = "New", LangValue = "" });
            OptionsDataView.ItemsSource = null;
            OptionsDataView.ItemsSource = Coding.Options;
        }

        private void btnDelOptionTranslation_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var pair = (LanguagePair)button.CommandParameter;
            // The row's binding context is the option that owns the translation list, since the
            // parameter only carries the pair.
            var option = (ResetOption)button.BindingContext;
            // Keeps at least one translation per option, and ignores pairs that are not in this
            // option's list.
            if(option.Translations.Count <= 1 || !option.Translations.Contains(pair))
                return;

            option.Translations.Remove(pair);
            OptionsDataView.ItemsSource = null;
            OptionsDataView.ItemsSource = Coding.Options;
        }

        #endregion
    }
}
