/*
 * Reads the keys array of an AnimationCurve held in the input variable and writes it to keysOut,
 * or sets an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("keys", 
    "UnityEngine/AnimationCurve",
		ParentName = "AnimationCurve Get")]
  [VisualLogicBlockDescription("Return keys (Keyframe[]) property of AnimationCurve")]
  public class AnimationCurvekeysGet : LogicBlock
  {
    public Variable AnimationCurveIn;

    public Variable keysOut;

  	[Parameter(VariableType.Output,
				typeof(string),
        Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
    }

		[EntryTrigger]
    public void In()
    {
			AnimationCurve p = (AnimationCurveIn.Value as AnimationCurve);
			// The as cast gives null for an empty input and for any non-curve value alike, so both
			// cases end here.
			if(p==null)
			{
        errorMessage.Value = "AnimationCurve is NULL";
				ActivateTrigger("Error");
				return;
			}

      keysOut.Value = p.keys;
		  ActivateTrigger();
    }
  }
}
