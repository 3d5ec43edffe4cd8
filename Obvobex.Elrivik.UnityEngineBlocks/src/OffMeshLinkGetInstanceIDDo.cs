/*
 * Writes the instance ID of the OffMeshLink on OffMeshLinkIn to result, an int output, and
 * continues on the parameterless trigger. A missing or wrongly typed input writes errorMessage and
 * fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.GetInstanceID()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class OffMeshLinkGetInstanceIDDo : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			OffMeshLink offMeshLink = OffMeshLinkIn.Value as OffMeshLink;
			if (offMeshLink == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// GetInstanceID returns an int unique to this object instance, so two blocks
				// reading the same link get equal results.
				result.Value = offMeshLink.GetInstanceID();
				ActivateTrigger();
			}
		}
	}
}
