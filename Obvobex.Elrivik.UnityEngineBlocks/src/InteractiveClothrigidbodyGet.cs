/*
 * Exposes the rigidbody property of an InteractiveCloth as a graph output. In takes the component
 * from InteractiveClothIn, copies rigidbody into rigidbodyOut and continues through the
 * parameterless ActivateTrigger. When no usable cloth is present, it writes errorMessage and fires
 * the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothrigidbodyGet : LogicBlock
	{
		public Variable InteractiveClothIn;

		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;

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
			// UnityEngine.Object's overloaded comparison makes a destroyed cloth count as null
			// here too. Such a cloth is reported through Error rather than read.
			if (!isNotNull)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				rigidbodyOut.Value = InteractiveCloth.rigidbody;
				ActivateTrigger();
			}
		}
	}
}
