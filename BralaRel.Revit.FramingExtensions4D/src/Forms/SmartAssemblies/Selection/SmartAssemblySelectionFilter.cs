/*
 * Limits Revit interactive picking to assembly instances that carry extended data, and optionally
 * to members of such assemblies. AllowElement accepts an assembly when
 * AssemblyInfo.HasExtendedData holds for it. Otherwise, if the constructor flag allows, it looks
 * up the element's owning assembly and applies the same test to that. AllowReference accepts every
 * reference.
 */
#region Namespaces


using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

using BralaRel.ElementUtils;

using BralaRel.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;

#endregion

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartAssemblies.Selection
{
    /// <summary>
    /// Фильтр выбора Smart сборки
    /// </summary>
    public class SmartAssemblySelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// Set once in the constructor; when false, only assembly instances themselves can pass.
        /// </summary>
        private readonly bool
            _allowAssemblyNestedElements;

        /// <summary>
        /// Конструктор фильтра выбора Smart сборки
        /// </summary>
        /// <param name="allowAssemblyNestedElements">Разрешить выделение вложенных в сборку элементов</param>
        public SmartAssemblySelectionFilter(bool allowAssemblyNestedElements)
        {
            _allowAssemblyNestedElements = allowAssemblyNestedElements;
        }

        /// <summary>
        /// Предварительная проверка выбираемого элемента
        /// </summary>
        /// <param name="elem">Проверяемый элемент</param>
        public bool AllowElement(Element elem)
        {
            try
            {
                // Elements without a category are rejected before the category test.
                if (elem == null || elem.Category == null)
                    return false;

                if (elem.IsElementOfCategory(BuiltInCategory.OST_Assemblies))
                    return AssemblyInfo.HasExtendedData(elem);

                if (!_allowAssemblyNestedElements)
                    return false;

                // Elements outside any assembly carry InvalidElementId here and are rejected.
                if (elem.AssemblyInstanceId == ElementId.InvalidElementId)
                    return false;

                // A null result or a non-assembly result rejects the element.
                if (!(CollectorUtils.GetElement(elem.Document, elem.AssemblyInstanceId) is AssemblyInstance assemblyInstance))
                    return false;

                return AssemblyInfo.HasExtendedData(assemblyInstance);
            }
            catch
            {
                // ignored
            }
            // Reached only when an exception occurs; it is swallowed, so the element is rejected
            // and picking continues.
            return false;
        }

        /// <summary>
        /// Предварительная проверка выбираемой ссылки
        /// </summary>
        public bool AllowReference(Reference reference, XYZ position)
        {
            return true;
        }
    }
}
