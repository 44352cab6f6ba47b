/*
 * Shows two helpers with sample data and prints the results to the console. First it fills a
 * ComboBox with ListItem entries, each pairing a display text with a value, and looks entries up
 * by value and by text. Then it prints report viewer captions from a ReportViewMessageClass built
 * two ways: with its default constructor, and from a configuration, a per-window code list and
 * per-language word banks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FormSystem.Forms.Classes;
using FormSystem.Forms.ReportsForms;
using Microsoft.Reporting.WinForms;

namespace FormSystem.Forms.Example
{
    static class Program
    {
        static void Main()
        {
            ComboBox cmb = new ComboBox();
            cmb.Items.Add(new ListItem("Shanghai", "SH"));
            cmb.Items.Add(new ListItem("Beijing", "BJ"));
            cmb.Items.Add(new ListItem("Shenzhen", "SZ"));
            // The foreach casts every entry to ListItem, so any other object in Items would throw
            // InvalidCastException here.
            foreach (ListItem item in cmb.Items)
                Console.WriteLine("combo shows: " + cmb.GetItemText(item) + " (value " + item.Value + ")");
            Console.WriteLine("FindByValue(\"BJ\"): " + ListItem.FindByValue(cmb, "BJ"));
            // Dereferences the result without a null check, so this works only because "Shenzhen"
            // was added above.
            Console.WriteLine("FindByText(\"Shenzhen\"): value " + ListItem.FindByText(cmb, "Shenzhen").Value);
            // "GZ" was never added, so this line exercises the not-found path and prints "null".
            Console.WriteLine("FindByValue(\"GZ\"): " + (ListItem.FindByValue(cmb, "GZ") == null ? "null" : "found"));

            Print("default", new ReportViewMessageClass());

            // The "Language" entry picks which bank in dicLanguages supplies the words, here the
            // "English" one.
            Dictionary<string, string> dicConfig = new Dictionary<string, string> { { "Language", "English" } };
            // The "Rpt_ToolResources" table lists which codes the window asks for, and only its
            // keys are used. W1421 is listed but has no English word, the same case the tests
            // expect to keep the default caption.
            Dictionary<string, Hashtable> dicFormLanguages = new Dictionary<string, Hashtable>
            {
                { "Rpt_ToolResources", new Hashtable { { "W1429", "" }, { "W1432", "" }, { "W1421", "" } } }
            };
            Dictionary<string, Hashtable> dicLanguages = new Dictionary<string, Hashtable>
            {
                { "English", new Hashtable { { "W1429", "Print" }, { "W1432", "Refresh" } } }
            };
            Print("English", new ReportViewMessageClass(dicConfig, dicFormLanguages, dicLanguages));
        }

        /// <summary>
        /// Reads every caption through the interface, the same way the viewer would.
        /// </summary>
        static void Print(string name, IReportViewerMessages messages)
        {
            // A null caption would just print as empty text when concatenated, so ?? is needed
            // only to show that ZoomMenuItemText is null.
            Console.WriteLine(name + " captions: PrintButtonToolTip=" + messages.PrintButtonToolTip
                + " PrintMenuItemText=" + messages.PrintMenuItemText
                + " RefreshButtonToolTip=" + messages.RefreshButtonToolTip
                + " ExportButtonToolTip=" + messages.ExportButtonToolTip
                + " PageOf=" + messages.PageOf
                + " ZoomMenuItemText=" + (messages.ZoomMenuItemText ?? "(null: viewer keeps its own)"));
        }
    }
}
