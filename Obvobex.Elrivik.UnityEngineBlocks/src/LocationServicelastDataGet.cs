/*
 * Reads the lastData reading from the input LocationService into lastdataOut and fires the success
 * path. A null or wrongly typed input leaves lastdataOut unchanged and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return lastData (LocationInfo) property of LocationService")]
	[VisualLogicBlock("lastData", "UnityEngine/LocationService", ParentName="LocationService Get")]
	public class LocationServicelastDataGet : LogicBlock
	{
		public Variable LocationServiceIn;
		/// <summary>
		/// Holds a LocationInfo, which is a struct, so a value already written here does not change
		/// when the service later receives new data.
		/// </summary>
		public Variable lastdataOut;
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
				lastdataOut.Value=(LocationServiceIn.Value as LocationService).lastData;
			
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
