/*
 * Starts the LocationService held by the input with a desired accuracy and an update distance,
 * then passes the same instance out through result. Both numeric inputs are echoed to their
 * outputs after Start returns. A null input, or one that is not a LocationService, skips the call
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("LocationService.Start()\r\n\r\nInput parameters:\r\n - LocationService Instance (LocationService)\r\n - desiredAccuracyInMeters (Single)\r\n - updateDistanceInMeters (Single)\r\n\r\nOutput parameters:\r\n - desiredAccuracyInMeters (Single)\r\n - updateDistanceInMeters (Single)\r\n")]
	[VisualLogicBlock("Start", "UnityEngine/LocationService", ParentName="LocationService Do")]
	public class LocationServiceStartDo : LogicBlock
	{
		public Variable LocationServiceIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable desiredAccuracyInMetersIn;
		public Variable desiredAccuracyInMetersOut;
		public Variable updateDistanceInMetersIn;
		public Variable updateDistanceInMetersOut;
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
			// The as cast yields null both for a null input and for a value of another type, so
			// both reach the Error branch. The float casts and the Start call are not inside a
			// try, so an exception from them leaves In() without firing any output.
			var locationService = LocationServiceIn.Value as LocationService;
			if(locationService != null)
			{
				//Write your code here
				locationService.Start((float)desiredAccuracyInMetersIn.Value, (float)updateDistanceInMetersIn.Value);
				
				desiredAccuracyInMetersOut.Value = desiredAccuracyInMetersIn.Value;
				updateDistanceInMetersOut.Value = updateDistanceInMetersIn.Value;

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
