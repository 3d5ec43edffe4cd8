/*
 * Exposes the parameterless AudioClip constructor as a visual logic block. Entering In creates the
 * clip and stores it in result. If construction throws any exception, a fixed message goes to
 * errorMessage and the Error trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("AudioClip Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AudioClip)\r\n - errorMessage (String)\r\n"), VisualLogicBlock( "Instance", "UnityEngine/AudioClip", ParentName = "AudioClip Create" )]
	public class AudioClipConstructor : LogicBlock
	{
		public Variable result;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try { 
				result.Value = new AudioClip();
				ActivateTrigger();
			
			} catch { 
				// result is not written on this path, so it keeps whatever value it held before.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
