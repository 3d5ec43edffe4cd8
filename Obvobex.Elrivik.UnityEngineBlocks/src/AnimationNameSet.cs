/*
 * Sets the inherited Object.name of an Animation from nameIn. In() fires Error with a message when
 * AnimationIn holds no Animation. Otherwise it assigns the name, passes the same instance on
 * through AnimationOut so later blocks can keep using it, and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock (
          "name",
          "UnityEngine/Animation",
          ParentName = "[Inherited] Animation Set")]
	[VisualLogicBlockDescription("Sets name (String) property of Animation")]
	[Obsolete]
	public class AnimationnameSet : LogicBlock
	{
        	public Variable AnimationIn; 

        	[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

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
                    // A null nameIn casts to a null string, while a non-string value throws
                    // InvalidCastException before AnimationOut is set.
                    Animation.name = (string)nameIn.Value;
                    AnimationOut.Value = Animation;
                    ActivateTrigger();
				}
			}
		}
	}
}
