#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;

	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("Instance", @"UnityEngine/AnimationClip", ParentName = "AnimationClip Create")]
    [VisualLogicBlockDescription(@"AnimationClip Constructor

Output parameters:
 - result (Instance of AnimationClip)
 - errorMessage (String)
")]
  public class AnimationClipConstructor : LogicBlock
  {


			/// <summary>
			/// Holds the newly built clip. It is written only when the constructor returns without
			/// throwing, so on the error path it keeps whatever it held before.
			/// </summary>
			public Variable result;
			[Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both outputs must be registered here so that the "Error" name used by In resolves to
			// a known trigger.
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		
		
		[EntryTrigger()]
		public void In()
		{              
          try
          {
            // The trigger call sits after the assignment and inside the try, so success is
            // signalled only once result holds the new clip.
            result.Value = new UnityEngine.AnimationClip();
			ActivateTrigger();
	 

          }
          catch
          {
            errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
          }
		 
					 
  		}
 }
}
