using System;
using System.Collections.Generic;
using System.Linq;
using BralaRel.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using BralaRel.GeometryAnalyzer.Models;
using BralaRel.Wpf.Styles;
using Xunit;

public class SmallPartsTests
{
    [Fact]
    public void CutsPrecollectorEmpty_ReturnsItsOwnCutsList()
    {
        var collector = new CutsPrecollectorEmpty();
        Assert.Empty(collector.CollectPossibleCuts(null, new List<FaceInfo> { new() }));

        collector.Cuts.Add(new CutInfo());
        Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, null));
    }

    [Fact]
    public void AvailableThemeResources_HoldsTheCommonThemeAndOnePerThemeType()
    {
        var resources = new AvailableThemeResources();

        Assert.IsType<CommonTheme>(resources.CommonResources);
        Assert.Equal((ThemeType[])Enum.GetValues(typeof(ThemeType)), resources.ThemesResources.Keys.ToArray());
        Assert.IsType<DarkTheme>(resources.ThemesResources[ThemeType.Dark]);
    }
}
