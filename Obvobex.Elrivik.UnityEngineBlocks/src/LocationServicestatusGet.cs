/*
 * Reads the status of the input LocationService into statusOut and fires the success path. A null
 * or non-LocationService input fires Error with a fixed message instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return status (LocationServiceStatus) property of LocationService")]
	[VisualLogicBlock("status", "UnityEngine/LocationService", ParentName="LocationService Get")]
	public class LocationServicestatusGet : LogicBlock
	{
		public Variable LocationServiceIn;
		/// <summary>
		/// Receives the LocationServiceStatus value taken at the moment In() runs. It is not
		/// refreshed when the service's status changes later.
		/// </summary>
		public Variable statusOut;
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
			var locationService = LocationServiceIn.Value as LocationService;
			if(locationService != null)
			{
				//Write your code here
				statusOut.Value=(LocationServiceIn.Value as LocationService).status;
			
				//Actives Output Trigger (index)
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "LocationService is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
