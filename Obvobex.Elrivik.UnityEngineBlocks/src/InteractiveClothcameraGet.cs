/*
 * Graph block that exposes an InteractiveCloth's camera property. In reads the component from
 * InteractiveClothIn, puts camera into cameraOut and continues through the parameterless
 * ActivateTrigger. A missing component is reported instead through errorMessage and the Error
 * trigger, both set up in OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return camera (Camera) property of InteractiveCloth")]
	[VisualLogicBlock("camera", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[Obsolete]
	public class InteractiveClothcameraGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable cameraOut;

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
			// This test uses UnityEngine.Object's overloaded inequality operator, so a component
			// that has been destroyed also counts as null and leads to Error.
			Boolean isNotNull = InteractiveCloth != null;
			if (!isNotNull)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				cameraOut.Value = InteractiveCloth.camera;
				ActivateTrigger();
			}
		}
	}
}
