/*
 * Reads the inherited Object.name of an Animation. In() fires Error with a message when
 * AnimationIn holds no Animation. Otherwise it copies the name to nameOut and fires the
 * parameterless trigger. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock (
          "name",
          "UnityEngine/Animation",
          ParentName = "[Inherited] Animation Get")]
	[VisualLogicBlockDescription("Return name (String) property of Animation")]
	[Obsolete]
	public class AnimationnameGet : LogicBlock
	{
        	public Variable AnimationIn; 

        	[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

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
				// Unity's overloaded == makes a destroyed Animation count as null here, along with
				// a missing or wrongly typed value.
				var result = Animation != null;
				if (!result)
				{
					errorMessage.Value = "Animation is NULL";
					ActivateTrigger("Error");
				}
				else if (result)
				{
                    nameOut.Value = Animation.name;
                    ActivateTrigger();
				}
			}
		}
	}
}
