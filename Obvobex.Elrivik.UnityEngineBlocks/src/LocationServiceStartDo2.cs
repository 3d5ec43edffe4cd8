/*
 * Starts the input LocationService with Start's default accuracy and distance, then outputs the
 * same instance through result. When the input is null or not a LocationService, Start is not
 * called and Error fires with a fixed message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Start", "UnityEngine/LocationService", ParentName="LocationService Do")]
	[VisualLogicBlockDescription("LocationService.Start()\r\n\r\nInput parameters:\r\n - LocationService Instance (LocationService)\r\n\r\n")]
	public class LocationServiceStartDo2 : LogicBlock
	{
		public Variable LocationServiceIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Receives the very instance that was started, since LocationService is a class and only
		/// the reference is passed on.
		/// </summary>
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
			var locationService = LocationServiceIn.Value as LocationService;
			if(locationService != null)
			{
				//Write your code here
				locationService.Start();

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
