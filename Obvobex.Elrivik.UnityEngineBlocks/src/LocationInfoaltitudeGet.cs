using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads altitude from a LocationInfo. The input must already hold one.
	/// </summary>
	[VisualLogicBlockDescription("Return altitude (Single) property of LocationInfo")]
	[VisualLogicBlock("altitude", "UnityEngine/LocationInfo", ParentName="LocationInfo Get")]
	public class LocationInfoaltitudeGet : LogicBlock
	{
		public Variable LocationInfoIn;
		public Variable altitudeOut;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// Unboxing gives a copy. The value matches the snapshot stored in the input.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			//Getting local variables for better performance.
			LocationInfo locationinfo = (LocationInfo)(LocationInfoIn.Value);

			//Write your code here
			altitudeOut.Value=locationinfo.altitude;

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
