/*
 * Builds a MatchTargetWeightMask from a position weight vector and a rotation weight, outputs it
 * through result and echoes both inputs. Any exception during the build, such as an input that
 * cannot be cast, fires Error with a fixed message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MatchTargetWeightMask Constructor\r\n\r\nInput parameters:\r\n - positionXYZWeight (Vector3)\r\n - rotationWeight (Single)\r\n\r\nOutput parameters:\r\n - positionXYZWeight (Vector3)\r\n - rotationWeight (Single)\r\n - result (Instance of MatchTargetWeightMask)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/MatchTargetWeightMask", ParentName="MatchTargetWeightMask Create")]
	public class MatchTargetWeightMaskConstructor : LogicBlock
	{
		public Variable positionXYZWeightIn;
		public Variable positionXYZWeightOut;
		/// <summary>
		/// Read as a float inside the try, so a value that cannot be cast goes to Error rather than
		/// escaping In().
		/// </summary>
		public Variable rotationWeightIn;
		public Variable rotationWeightOut;
		public Variable result;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				//Write your code here
				result.Value=new MatchTargetWeightMask((Vector3)(positionXYZWeightIn.Value), (float)(rotationWeightIn.Value));
				
				// The echoes run only after construction succeeds, so when construction fails
				// neither result nor these two outputs are written.
				positionXYZWeightOut.Value = positionXYZWeightIn.Value;
				rotationWeightOut.Value = rotationWeightIn.Value;
				//Active Output Trigger (index)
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
