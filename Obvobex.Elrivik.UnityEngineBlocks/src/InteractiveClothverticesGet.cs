/*
 * Hands the vertices array of an InteractiveCloth to the graph. In resolves the component from
 * InteractiveClothIn and stores the array in verticesOut, then continues. Without a cloth it
 * writes errorMessage and activates the Error trigger registered in OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return vertices (Vector3[]) property of InteractiveCloth")]
	[VisualLogicBlock("vertices", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	public class InteractiveClothverticesGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable verticesOut;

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
				// The returned array is stored as it is, without any length or content check, so
				// an empty array still continues as success.
				verticesOut.Value = InteractiveCloth.vertices;
				ActivateTrigger();
			}
		}
	}
}
