/*
 * Revit failure preprocessor that checks each reported failure in order and rolls the transaction
 * back on the first one with three or more attempted resolutions, or with the CannotMakeTypeCB
 * family failure.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace BralaRel.Revit.Extentions.Forms
{
	public class CantReplaceWarningSwallower : IFailuresPreprocessor
	{
		public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
		{
			IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
			foreach (FailureMessageAccessor item in failureMessages)
			{
				// This case shows an error dialog before the rollback.
				if (failuresAccessor.GetAttemptedResolutionTypes(item).Count >= 3)
				{
					TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
					return FailureProcessingResult.ProceedWithRollBack;
				}
				// This failure rolls back silently, with no dialog.
				if (item.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
				{
					return FailureProcessingResult.ProceedWithRollBack;
				}
			}
			// Reached when no message matched, including when there are no messages.
			return FailureProcessingResult.Continue;
		}
	}
}
