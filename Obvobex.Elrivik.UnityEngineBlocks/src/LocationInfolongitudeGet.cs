using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads longitude from a LocationInfo. The input must be a boxed LocationInfo.
	/// </summary>
	[VisualLogicBlockDescription("Return longitude (Single) property of LocationInfo")]
	[VisualLogicBlock("longitude", "UnityEngine/LocationInfo", ParentName="LocationInfo Get")]
	public class LocationInfolongitudeGet : LogicBlock
	{
		public Variable LocationInfoIn;
		public Variable longitudeOut;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// The read comes from a local copy of the struct, so nothing is written back.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			//Getting local variables for better performance.
			LocationInfo locationinfo = (LocationInfo)(LocationInfoIn.Value);

			//Write your code here
			longitudeOut.Value=locationinfo.longitude;

			//Active Output Trigger (index)
			ActivateTrigger();
		
			//Active Custom Triggers
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returning true enables the ActivateCustomTriggers call in In().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
