/*
 * Reads the inherited hideFlags of an Animation into hideflagsOut. In() fires Error with a message
 * when AnimationIn holds no Animation. Otherwise it copies the flags and fires the parameterless
 * trigger. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock (
          "hideFlags",
          "UnityEngine/Animation",
          ParentName = "[Inherited] Animation Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Animation")]
	[Obsolete]
	public class AnimationhideFlagsGet : LogicBlock
	{
        	public Variable AnimationIn; 

        	[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

        	[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{	
			if(true)
			{
				var Animation = AnimationIn.Value as Animation; 
				var result = Animation != null;
				if (!result)
				{
					errorMessage.Value = "Animation is NULL";
					ActivateTrigger("Error");
				}
				else if (result)
				{
					// HideFlags is an enum, so hideflagsOut holds the value read at this moment,
					// and later changes to the component's flags do not update it.
					hideflagsOut.Value = Animation.hideFlags;
					ActivateTrigger();
				}
			}
		}
	}
}
