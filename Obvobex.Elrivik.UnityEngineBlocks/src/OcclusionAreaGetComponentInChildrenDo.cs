/*
 * Exposes Unity's GetComponentInChildren(Type) as a block that checks its input and then passes on
 * what it finds. In casts the OcclusionArea input with as and reports a null instance through
 * errorMessage and the Error trigger. Otherwise it stores the first matching component found on
 * the object or its children in result. It then echoes the requested type to tOut and fires the
 * default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [VisualLogicBlockDescription(@"OcclusionArea.GetComponentInChildren()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
	public class OcclusionAreaGetComponentInChildrenDo : LogicBlock
	{
		public Variable OcclusionAreaIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A missing input and an input of the wrong type both end up as null here.
			var OcclusionAreaInValue = OcclusionAreaIn.Value as OcclusionArea;
			if (OcclusionAreaInValue == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				// The early return means result and tOut are not written on the Error path.
				return;
			}
			// The Type input must hold a System.Type for this cast to succeed. A null result means
			// no match was found.
			result.Value = OcclusionAreaInValue.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;

			ActivateTrigger();
		}
	}
}
