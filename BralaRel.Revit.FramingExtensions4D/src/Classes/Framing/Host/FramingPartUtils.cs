/*
 * Finds the layer of a framing host's parent host that a given part belongs to, returning null
 * when no layer matches or anything fails. The one-argument overload delegates to the two-argument
 * one, which pairs every layer with a single-part list and picks the first layer that received the
 * part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BralaRel.CompoundStructureExtensions.Classes;
using BralaRel.CompoundStructureExtensions.Utilities;
using BralaRel.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.Host
{
    /// <summary>
    /// Part utilities
    /// </summary>
    public static class FramingPartUtils
    {
        /// <summary>
        /// Get part layer
        /// </summary>
        /// <param name="frameHost"></param>
        /// <returns></returns>
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
        {
            // The host's own DirectFrameHost is the part looked up.
            return GetPartLayer(frameHost, frameHost.DirectFrameHost);
        }

        /// <summary>
        /// Get part layer
        /// </summary>
        /// <param name="frameHost"></param>
        /// <param name="part"></param>
        /// <returns></returns>
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
        {
            try
            {
                // Only one part is bound, so at most the layers it matches end up with a non-empty
                // part list.
                List<Tuple<CompoundStructureLayerInfo, List<Part>>> resultList =
                    HostObjectProfileUtilities.BindLayersWithParts(
                        /*main list*/
                        HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost),
                        /*secondary list*/
                        new List<Part> { part },
                        /*return list from top or bottom*/
                        frameHost.Fv.BottomToTop);

                if (resultList != null && resultList.Any())
                {
                    // If no layer got the part, Find yields null, and reading Item1 throws into
                    // the catch, so the method returns null.
                    return resultList.Find(x => x.Item2.Any()).Item1;
                }
            }
            catch
            {
                //skip
            }

            return null;
        }
    }
}
