using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads horizontalAccuracy from a LocationInfo. There is no Error output, so the input must be
	/// valid.
	/// </summary>
	[VisualLogicBlockDescription("Return horizontalAccuracy (Single) property of LocationInfo")]
	[VisualLogicBlock("horizontalAccuracy", "UnityEngine/LocationInfo", ParentName="LocationInfo Get")]
	public class LocationInfohorizontalAccuracyGet : LogicBlock
	{
		public Variable LocationInfoIn;
		public Variable horizontalaccuracyOut;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// The field comes from an unboxed copy, so the input variable is unchanged.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			//Getting local variables for better performance.
			LocationInfo locationinfo = (LocationInfo)(LocationInfoIn.Value);

			//Write your code here
			horizontalaccuracyOut.Value=locationinfo.horizontalAccuracy;

			//Active Output Trigger (index)
			ActivateTrigger();
		
			//Active Custom Triggers
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returning true lets In() fire the custom triggers after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
