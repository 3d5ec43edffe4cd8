/*
 * Returns whether self-collision is on for an InteractiveCloth. In casts InteractiveClothIn and
 * then either stores the selfCollision flag in selfcollisionOut and continues, or sets
 * errorMessage and activates Error. Both triggers are declared in OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("selfCollision", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return selfCollision (Boolean) property of InteractiveCloth")]
	public class InteractiveClothselfCollisionGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable selfcollisionOut;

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
				// The Boolean is boxed into the output, so the output holds a snapshot taken at
				// the moment In runs.
				selfcollisionOut.Value = InteractiveCloth.selfCollision;
				ActivateTrigger();
			}
		}
	}
}
