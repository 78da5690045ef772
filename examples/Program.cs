using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using BralaRel.CommonControls.LoadFamilies;
using BralaRel.CommonControls.UI.RepositoriesUI.RepositoryManager.Events;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.CutOpening.Domain.Enums;
using BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig;
using BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using BralaRel.ElementExtentions;
using BralaRel.Licensing;
using BralaRel.Revit.FramingExtensions4D;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses;
using BralaRel.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using BralaRel.Revit.FramingExtensions4D.Forms;
using BralaRel.Revit.FramingExtensions4D.Forms.SmartAssemblies.Selection;
using Prism.Events;

namespace BralaRel.Example
{
    /// <summary>
    /// Does with the libraries what an add-in does, on a small document of the Revit stand-in.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var document = new Document();
            var assemblies = new Category(new ElementId((int)BuiltInCategory.OST_Assemblies));
            var assembly = new AssemblyInstance(document) { Category = assemblies };
            assembly.SetEntity(new Entity(AssemblyInfo.Schema));
            var stud = new Element(document) { Category = new Category(new ElementId(1)), AssemblyInstanceId = assembly.Id };

            Console.WriteLine("Cut Opening settings tree:");
            var configuration = new ConfigurationVM();
            configuration.MainSettings.ShowNotificationCircle = true;
            var duct = new MepInsulationVM();
            duct.SettingsByCategory[ElementCategory.DuctCurves] = new OffsetJoinInterferenceSettingsVM();
            duct.SettingsByCategory[ElementCategory.DuctCurves].Offsets.ShowNotificationCircle = true;
            configuration.InsulationSettings.DuctsInsulations.Insulations.Add(duct);
            var aggregator = new EventAggregator();
            var tree = new ConfigurationTreeWindowVM(aggregator, new DocumentContainer(document), configuration);
            foreach (var node in tree.TreeNodes)
            {
                var tabs = node.TabsProvider.Cast<TreeViewTabProviderBase>()
                    .Select(tab => tab.DisplayName + (tab.ShowNotificationCircle ? " (!)" : ""));
                Console.WriteLine("  " + node.DisplayName + (node.ShowNotificationCircle ? " (!)" : "") + ": " + string.Join(", ", tabs));
            }
            aggregator.GetEvent<RepositorySaveEvent<ConfigurationVM>>()
                .Subscribe(saved => Console.WriteLine("  save asked for the live configuration: " + (saved == configuration)));
            tree.SaveConfig();

            Console.WriteLine("Framing settings tree for a floor:");
            GLOBAL_STATE.FrameHostType = FrameHostType.FloorFrame;
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            foreach (var node in new[] { floor.CommonSettings, floor.WallFraming, floor.WindowFraming, floor.DoorFraming, floor.Ridge, floor.Nogging })
                Console.WriteLine("  " + node.DisplayName + (node.IsVisible ? "" : " (hidden)"));

            var filter = new SmartAssemblySelectionFilter(true);
            Console.WriteLine("Smart assembly selection: assembly " + filter.AllowElement(assembly) + ", nested stud " + filter.AllowElement(stud));

            var started = false;
            LicencingValidation.StartIfValid(() => started = true, () => { });
            Console.WriteLine("Licence-gated start ran: " + started);

            var application = new UIApplication();
            new OpenLoadFamilyRevitWindow(application).Open();
            Console.WriteLine("Posted command: " + application.PostedCommand?.Command);
        }
    }
}
