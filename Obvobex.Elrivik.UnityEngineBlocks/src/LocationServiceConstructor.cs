/*
 * Creates a new LocationService, hands it out through result and takes the success path. Any
 * exception inside the try block instead sets a fixed error message and fires Error, and in that
 * case result is left unwritten.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/LocationService", ParentName="LocationService Create")]
	[VisualLogicBlockDescription("LocationService Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of LocationService)\r\n - errorMessage (String)\r\n")]
	public class LocationServiceConstructor : LogicBlock
	{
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
			// ActivateTrigger() is inside the try, so an exception raised while it runs also lands
			// in the catch and fires Error.
			try
			{
				//Write your code here
				result.Value=new LocationService();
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
