using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads verticalAccuracy from a LocationInfo. The input must box a LocationInfo.
	/// </summary>
	[VisualLogicBlock("verticalAccuracy", "UnityEngine/LocationInfo", ParentName="LocationInfo Get")]
	[VisualLogicBlockDescription("Return verticalAccuracy (Single) property of LocationInfo")]
	public class LocationInfoverticalAccuracyGet : LogicBlock
	{
		public Variable LocationInfoIn;
		public Variable verticalaccuracyOut;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// The read uses an unboxed copy, so the struct in the input is left as it was.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			//Getting local variables for better performance.
			LocationInfo locationinfo = (LocationInfo)(LocationInfoIn.Value);

			//Write your code here
			verticalaccuracyOut.Value=locationinfo.verticalAccuracy;

			//Active Output Trigger (index)
			ActivateTrigger();
		
			//Active Custom Triggers
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returning true enables the custom trigger call at the end of In().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
