using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads timestamp as a double, unlike the float fields of the other LocationInfo getters.
	/// </summary>
	[VisualLogicBlock("timestamp", "UnityEngine/LocationInfo", ParentName="LocationInfo Get")]
	[VisualLogicBlockDescription("Return timestamp (Double) property of LocationInfo")]
	public class LocationInfotimestampGet : LogicBlock
	{
		public Variable LocationInfoIn;
		public Variable timestampOut;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// Downstream nodes need double inputs, because unboxing this as float throws.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			//Getting local variables for better performance.
			LocationInfo locationinfo = (LocationInfo)(LocationInfoIn.Value);

			//Write your code here
			timestampOut.Value=locationinfo.timestamp;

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
