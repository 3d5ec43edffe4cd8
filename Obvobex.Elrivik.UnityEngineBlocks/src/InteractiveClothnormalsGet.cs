/*
 * Hands the normals array of an InteractiveCloth to the graph. In reads the component from
 * InteractiveClothIn and stores the array in normalsOut, continuing through the parameterless
 * ActivateTrigger. If the input holds no cloth, it sets errorMessage and activates Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("normals", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return normals (Vector3[]) property of InteractiveCloth")]
	public class InteractiveClothnormalsGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable normalsOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			Boolean isNotNull = InteractiveCloth != null;
			if (!isNotNull)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The array is passed on exactly as the property returns it, with no length check
				// here. An empty array still counts as success.
				normalsOut.Value = InteractiveCloth.normals;
				ActivateTrigger();
			}
		}
	}
}
