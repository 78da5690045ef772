using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using BralaRel.BimCore.Enums;
using BralaRel.Revit.Extentions.Calculate.Heating;
using BralaRel.Revit.Extentions.Common.Controls;
using BralaRel.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using BralaRel.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using BralaRel.Revit.Extentions.Forms;
using Xunit;

public class RevitExtentionsTests
{
    private static FailureProcessingResult Preprocess(out string dialog, params FailureMessageAccessor[] messages)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            return new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));
        }
        finally
        {
            Console.SetOut(console);
            dialog = output.ToString();
        }
    }

    [Fact]
    public void CantReplaceWarningSwallower_RollsBackOnRepeatedOrTypeFailures_ElseContinues()
    {
        var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()));
        other.AttemptedResolutions.AddRange(new[] { FailureResolutionType.Default, FailureResolutionType.Default });
        Assert.Equal(FailureProcessingResult.Continue, Preprocess(out var dialog, other));
        Assert.Equal("", dialog);

        var type = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(out dialog, other, type));
        Assert.Equal("", dialog);

        other.AttemptedResolutions.Add(FailureResolutionType.DeleteElements);
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(out dialog, other));
        Assert.Contains("rolled back", dialog);
    }

    [Fact]
    public void ToStrings_ListTheirValues()
    {
        var symbol = new FamilySymbol(new Document());
        var culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            Assert.Equal($"symbolId={symbol.Id};Power=1.5;Length=2", new RadiatorSymbolInfo(symbol, 1.5, 2).ToString());
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
        var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "5" };
        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 5, Last Calculated Index : ",
            item.ToString());
    }

    [Fact]
    public void ListViewItemSorterForDefaultIndexes_RestoresTheDefaultOrder()
    {
        var rows = new List<ListViewFieldsOrderListClass>
        {
            new(new ListViewItem("c"), 0, 2, true),
            new(new ListViewItem("a"), 1, 0, false),
            new(new ListViewItem("b"), 2, 1, true),
        };

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "a", "b", "c" }, rows.Select(r => r.clone.Text));
    }

    [Fact]
    public void AdditionalCalculatedParamInfoUtils_UidsMarkTheirPlaceholders()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        var sharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

        Assert.True(byConfig.Uid.IsByConfigParam());
        Assert.False(byConfig.Uid.IsCreateSharedParamGuid());
        Assert.True(shared.Uid.IsCreateSharedParamGuid());
        Assert.True(sharedParameter.Uid.IsCreateSharedParamGuid());
        Assert.True(sharedParameter.Virtual);
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
        Assert.False(((string)null).IsByConfigParam());
        Assert.Equal("<Create New Shared Parameter>", shared.Name);
        Assert.Equal(ParameterSource.Shared, sortMark.Source);
        Assert.True(sortMark.IsReadOnly);
    }
}
