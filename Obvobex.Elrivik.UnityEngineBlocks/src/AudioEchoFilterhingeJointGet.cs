using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Return hingeJoint (HingeJoint) property of AudioEchoFilter
		/// </summary>
		[VisualLogicBlock("hingeJoint", "UnityEngine/AudioEchoFilter" , ParentName = "[Inherited] AudioEchoFilter Get" )]
		[ VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioEchoFilter") ]
		[Obsolete]
		public class AudioEchoFilterhingeJointGet : LogicBlock
		{
			/// <summary>
			/// Accepts any value; the as-cast below sends anything that is not an AudioEchoFilter
			/// to the Error output.
			/// </summary>
			public Variable AudioEchoFilterIn;
			
			//parameters
			[Parameter( VariableType.Out, typeof( UnityEngine.HingeJoint ), Name = "hingeJoint" )]
			public Variable hingejointOut;
			[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
			public Variable errorMessage;
			
			public override void OnInitializeDefaultData()
			{
				// Output names registered here must match the strings passed to ActivateTrigger,
				// such as "Error".
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
		
			[EntryTrigger]
			public void In()
			{
				// A value of another type, or null, becomes null here instead of throwing.
				var aefilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
		
		
				// Unity's overloaded equality also treats a destroyed component as null, so that
				// case reports an error too.
				if (aefilter == null)
				{
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
		
				hingejointOut.Value = aefilter.hingeJoint;

				ActivateTrigger();
			}
		}
}
