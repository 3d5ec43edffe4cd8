/*
 * Stops the input LocationService and outputs the same instance through result on the success
 * path. A null or wrongly typed input skips Stop and fires Error with a fixed message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Stop", "UnityEngine/LocationService", ParentName="LocationService Do")]
	[VisualLogicBlockDescription("LocationService.Stop()\r\n\r\nInput parameters:\r\n - LocationService Instance (LocationService)\r\n\r\n")]
	public class LocationServiceStopDo : LogicBlock
	{
		public Variable LocationServiceIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Only the null and wrong-type cases are routed to Error. An exception from Stop
			// itself propagates out of In() with no output fired.
			var locationService = LocationServiceIn.Value as LocationService;
			if(locationService != null)
			{
				//Write your code here
				locationService.Stop();

				//Write your code here
				result.Value=locationService;
			
				//Active Output Trigger (index)
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "LocationService Instance is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
