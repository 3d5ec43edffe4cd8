using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads latitude from a LocationInfo struct. There is no Error path, so the input must hold a
	/// LocationInfo.
	/// </summary>
	[VisualLogicBlockDescription("Return latitude (Single) property of LocationInfo")]
	[VisualLogicBlock("latitude", "UnityEngine/LocationInfo", ParentName="LocationInfo Get")]
	public class LocationInfolatitudeGet : LogicBlock
	{
		public Variable LocationInfoIn;
		public Variable latitudeOut;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// Unboxing copies the struct. The value is the one captured when the input was set.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			//Getting local variables for better performance.
			LocationInfo locationinfo = (LocationInfo)(LocationInfoIn.Value);

			//Write your code here
			latitudeOut.Value=locationinfo.latitude;

			//Active Output Trigger (index)
			ActivateTrigger();
		
			//Active Custom Triggers
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returning true fires the custom triggers after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
