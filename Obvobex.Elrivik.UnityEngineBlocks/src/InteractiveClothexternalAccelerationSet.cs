/*
 * Writes an InteractiveCloth's externalAcceleration from graph input. In validates the component,
 * assigns the Vector3 from externalAccelerationIn, and passes the same component on through
 * InteractiveClothOut before continuing. A null or non-cloth input instead sets errorMessage and
 * fires Error, leaving the outputs untouched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets externalAcceleration (Vector3) property of InteractiveCloth")]
	[VisualLogicBlock("externalAcceleration", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	public class InteractiveClothexternalAccelerationSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable externalAccelerationIn;
		public Variable InteractiveClothOut;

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
				// Unboxing needs externalAccelerationIn to hold a boxed Vector3. For example, a
				// boxed Vector4 or a null value throws rather than following the Error trigger.
				InteractiveCloth.externalAcceleration = (Vector3)externalAccelerationIn.Value;
				InteractiveClothOut.Value = InteractiveCloth;
				ActivateTrigger();
			}
		}
	}
}
