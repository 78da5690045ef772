using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using BralaRel.CutOpening.Mui;
using BralaRel.Revit.Extentions.Common.Controls;
using BralaRel.Revit.Extentions.Utilities;
using BralaRel.SmartBrowser.Mui;
using BralaRel.SplitExtentions.HelperClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LocalizationTests : IDisposable
{
    private readonly string _languages = Path.Combine(Path.GetDirectoryName(typeof(LocalizationTests).Assembly.Location), "Languages");
    private readonly List<string> _tables = new List<string>();

    private void WriteTable(string language, Assembly assembly, params string[] lines)
    {
        Directory.CreateDirectory(Path.Combine(_languages, language));
        var table = Path.Combine(_languages, language, assembly.GetName().Name + ".txt");
        _tables.Add(table);
        File.WriteAllLines(table, lines);
    }

    public void Dispose()
    {
        Localization.Language = "en";
        _tables.ForEach(File.Delete);
    }

    [Fact]
    public void GetString_ReadsTheCurrentLanguagesTable_ElseTheDefault_ElseTheKey()
    {
        var assembly = typeof(LocalizationTests).Assembly;
        WriteTable("en", assembly, "greeting=Hello", "farewell=Bye=now");
        WriteTable("sv", assembly, "greeting=Hej");

        Assert.Equal("Hello", Localization.GetString("greeting", "x"));
        Assert.Equal("Bye=now", Localization.GetString(assembly, "farewell"));
        Assert.Equal("fallback", Localization.GetString("missing", "fallback"));
        Assert.Equal("missing", Localization.GetString("missing"));

        Localization.Language = "sv";
        Assert.Equal("Hej", Localization.GetString("greeting"));
        Assert.Equal("farewell", Localization.GetString(assembly, "farewell"));
        Assert.Equal("Bye=now", Localization.GetString(assembly, "FAREWELL", null, null, true, true));
        Assert.Equal("Hello", Localization.GetString(assembly, "greeting", null, "en"));
    }

    [Fact]
    public void PartsLookUpTheirOwnAssemblysTable()
    {
        WriteTable("en", typeof(CutOpeningMui).Assembly, "caption=Cut opening");
        WriteTable("en", typeof(SmartBrowserMui).Assembly, "caption=Smart browser");
        WriteTable("en", typeof(LocalizedAttributeSplitExtensions).Assembly, "caption=Split");
        WriteTable("en", typeof(LocalizationExtensions).Assembly, "caption=Extentions");

        Assert.Equal("Cut opening", CutOpeningMui.GetString("caption"));
        Assert.Equal("Smart browser", SmartBrowserMui.GetString("caption"));
        Assert.Equal("other", SmartBrowserMui.GetString("other"));
        Assert.Equal("[Split]", new LocalizedAttributeSplitExtensions("caption", "d", "[", "]").Description);
        Assert.Equal("d", new LocalizedAttributeSplitExtensions("other", "d").Description);
        Assert.Equal("Extentions", "caption".GetText("d"));
        Assert.Equal("d", "other".GetText("d"));
    }

    [Fact]
    public void TranslateGroupField_TranslatesOnlyTheThreeGroupsOutsideEnglish()
    {
        WriteTable("de", typeof(LocalizationExtensions).Assembly, "labelOther=Andere");

        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

        Localization.Language = "de";
        Assert.Equal("Andere", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Phasing", ListViewFieldsTranslation.TranslateGroupField("Phasing"));
    }

    [Fact]
    public void SetControlsText_SetsEveryControlInTheTree_KeepingTextsTheTableLacks()
    {
        WriteTable("en", typeof(SmartBrowserMui).Assembly, "form=Browser", "okButton=OK");
        var ok = new Button { Name = "okButton", Text = "ok" };
        var cancel = new Button { Name = "cancelButton", Text = "Cancel" };
        var name = new TextBox { Name = "nameTextBox" };
        var panel = new Panel { Name = "panel" };
        panel.Controls.Add(ok);
        panel.Controls.Add(cancel);
        panel.Controls.Add(name);
        var form = new Form { Name = "form", Text = "form" };
        form.Controls.Add(panel);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Browser", form.Text);
        Assert.Equal("OK", ok.Text);
        Assert.Equal("Cancel", cancel.Text);
        Assert.Equal("", name.Text);
        Assert.Equal("", panel.Text);
    }
}
