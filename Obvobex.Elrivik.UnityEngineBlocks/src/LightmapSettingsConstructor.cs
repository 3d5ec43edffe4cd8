/*
 * Creates a new LightmapSettings instance, stores it in result and continues. If anything inside
 * the try throws, errorMessage gets the creation error and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapSettings Constructor
	[VisualLogicBlockDescription("LightmapSettings Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of LightmapSettings)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlockAttribute( "Instance", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Create" )]
	public class LightmapSettingsConstructor : LogicBlock
	{
		public Variable result;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			try
			{

				result.Value = new LightmapSettings();
				// This call sits inside the try, so an exception raised while it runs is also
				// caught and reported as a creation error.
				ActivateTrigger();

			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
				return;
			}
		}

	}

}
