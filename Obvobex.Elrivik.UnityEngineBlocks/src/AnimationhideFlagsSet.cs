/*
 * Sets the inherited hideFlags of an Animation from hideFlagsIn. In() fires Error with a message
 * when AnimationIn holds no Animation. Otherwise it assigns the flags, passes the same instance on
 * through AnimationOut and fires the parameterless trigger. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock (
          "hideFlags",
          "UnityEngine/Animation",
          ParentName = "[Inherited] Animation Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Animation")]
	[Obsolete]
	public class AnimationhideFlagsSet : LogicBlock
	{
        	public Variable AnimationIn; 

        	[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

        	public Variable AnimationOut; 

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
					// hideFlagsIn must hold a boxed HideFlags, because a null value or an
					// unrelated type throws during unboxing, before AnimationOut is set.
					Animation.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
					AnimationOut.Value = Animation;
					ActivateTrigger();
				}
			}
		}
	}
}
