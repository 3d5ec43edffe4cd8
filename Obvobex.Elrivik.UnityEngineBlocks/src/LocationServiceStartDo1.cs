/*
 * Starts the input LocationService with only a desired accuracy, so the update distance is left to
 * Start's own default. It then outputs the same instance through result and echoes the accuracy
 * input. A null or wrongly typed input skips Start and fires Error with a fixed message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("LocationService.Start()\r\n\r\nInput parameters:\r\n - LocationService Instance (LocationService)\r\n - desiredAccuracyInMeters (Single)\r\n\r\nOutput parameters:\r\n - desiredAccuracyInMeters (Single)\r\n")]
	[VisualLogicBlock("Start", "UnityEngine/LocationService", ParentName="LocationService Do")]
	public class LocationServiceStartDo1 : LogicBlock
	{
		public Variable LocationServiceIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable desiredAccuracyInMetersIn;
		public Variable desiredAccuracyInMetersOut;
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
			// A null input and a value that is not a LocationService both fail this as cast and
			// take the Error branch.
			var locationService = LocationServiceIn.Value as LocationService;
			if(locationService != null)
			{
				//Write your code here
				locationService.Start((float)desiredAccuracyInMetersIn.Value);
				
				// The echo runs only after Start has returned, so this output is written only when
				// the start request was made.
				desiredAccuracyInMetersOut.Value = desiredAccuracyInMetersIn.Value;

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
