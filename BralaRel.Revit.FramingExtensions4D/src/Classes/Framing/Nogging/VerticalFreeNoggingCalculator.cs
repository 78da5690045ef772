/*
 * Gathers the vertical lines and beams that vertical free noggings are placed against.
 * GetMainFrameLines picks either the frame given to the constructor or a main frame that
 * TotalFrameUtils looks up from the host. It then takes the fetch settings stored on the current
 * frame's VerticalFreeNoggingManager and hands them to TotalFrameUtils.GetVerticalLinesAndBeams.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using BralaRel.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

using System.Collections.Generic;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;

        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }

        /// <summary>
        /// Returns an empty list when no main frame is found, when the stored settings are not a
        /// VerticalFreeNogingInfo, or when any exception is thrown, since the catch swallows it.
        /// </summary>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var result = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame mainFrame;
                if (isByCurrentFrame)
                {
                    mainFrame = _frame;
                }
                else
                {
                    // Even when a different main frame is used here, the fetch settings below are
                    // still read from the current frame.
                    mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                }

                if (mainFrame != null)
                {
                    if (_frame.VerticalFreeNoggingManager.Settings.Settings is VerticalFreeNogingInfo setting)
                    {
                        var fetchSetting = setting.Settings;
                        var dontTakeBuildInPlace = fetchSetting.OpeningSettings.DontTakeBuildInPlace;
                        // Turned off for this fetch so that built-in openings are always part of the
                        // fetched lines, whatever the stored setting says; the stored value is put back.
                        fetchSetting.OpeningSettings.DontTakeBuildInPlace = false;
                        try
                        {
                            result = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document,
                                null, fetchSetting, true);
                        }
                        finally
                        {
                            // Runs in a finally so the shared settings object gets its original
                            // value back even if the fetch throws.
                            fetchSetting.OpeningSettings.DontTakeBuildInPlace = dontTakeBuildInPlace;
                        }
                    }
                }
            }
            catch { }

            return result;
        }
    }
}
