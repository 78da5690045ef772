using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BralaRel.BimCore.Services.ElementProviders;
using BralaRel.ElementExtentions.StorageClasses;
using BralaRel.Geometry;
using Xunit;

public class ElementTests
{
    [Fact]
    public void InsertedElementData_DeleteRemovesOnlyTheFirstItemOfTheInsertedElement()
    {
        var doc = new Document();
        Element wall = new Element(doc), window = new Element(doc), door = new Element(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(wall, window);
        var second = data.AddItem(door, window);
        var third = data.AddItem(wall, door);

        data.Delete(window);

        Assert.Equal(new[] { second, third }, data.Items);
        data.Items = null;
        data.Delete(window);
        data.AddItem(first);
        Assert.Equal(new[] { first }, data.Items);
    }

    [Fact]
    public void LineComparer_DropsLinesWithTheSameEndPoints()
    {
        var a = new XYZ(0, 0, 0);
        var b = new XYZ(1, 2, 3);
        var lines = new HashSet<Line>(new LineComparer())
        {
            Line.CreateBound(a, b),
            Line.CreateBound(new XYZ(0, 0, 1e-12), b),
            Line.CreateBound(b, a),
            Line.CreateBound(a, new XYZ(1, 2, 4)),
        };

        Assert.Equal(3, lines.Count);
    }

    [Fact]
    public void ElementsProviderOfType_ReturnsTheDocumentsElementsOfThatClass()
    {
        var doc = new Document();
        new Element(doc);
        var symbol = new FamilySymbol(doc);
        var dimension = new Dimension(doc);

        Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        Assert.Equal(new Element[] { dimension }, new ElementsProviderOfType(typeof(Dimension)).Provide(doc));
        Assert.Equal(3, new ElementsProviderOfType(typeof(Element)).Provide(doc).Count);
    }
}
