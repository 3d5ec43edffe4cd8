using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads isEnabledByUser from a LocationService instance. A missing instance goes to Error.
	/// </summary>
	[VisualLogicBlockDescription("Return isEnabledByUser (Boolean) property of LocationService")]
	[VisualLogicBlock("isEnabledByUser", "UnityEngine/LocationService", ParentName="LocationService Get")]
	public class LocationServiceisEnabledByUserGet : LogicBlock
	{
		public Variable LocationServiceIn;
		public Variable isenabledbyuserOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// The property is read through a second cast of the same input. That cast matches locationService
		/// because the null check has just passed.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var locationService = LocationServiceIn.Value as LocationService;
			if(locationService != null)
			{
				//Write your code here
				isenabledbyuserOut.Value=(LocationServiceIn.Value as LocationService).isEnabledByUser;
			
				//Actives Output Trigger (index)
				ActivateTrigger();
			}
			else
			{
				// On this path Exit is not fired and the output is not written.
				errorMessage.Value = "LocationService is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
