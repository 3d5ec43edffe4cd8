/*
 * Reads the rigidbody2D property of an InteractiveCloth for the graph. OnInitializeDefaultData
 * declares the Exit and Error triggers. In resolves the cloth from InteractiveClothIn and either
 * places rigidbody2D into rigidbody2dOut and continues, or stores a message in errorMessage and
 * fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody2D", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of InteractiveCloth")]
	public class InteractiveClothrigidbody2DGet : LogicBlock
	{
		public Variable InteractiveClothIn;

		[Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;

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
			// Any input that is not an InteractiveCloth, such as a plain GameObject, becomes null
			// through the as cast and leads to the Error path.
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
				rigidbody2dOut.Value = InteractiveCloth.rigidbody2D;
				ActivateTrigger();
			}
		}
	}
}
