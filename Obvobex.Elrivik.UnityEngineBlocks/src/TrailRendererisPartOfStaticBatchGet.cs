/*
 * Reports whether a TrailRenderer input is part of a static batch, as a Boolean output. The block
 * only reads: a null cast result sends an error message and fires the Error trigger, and any other
 * renderer has its flag copied out before the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of TrailRenderer")]
	public class TrailRendererisPartOfStaticBatchGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Boolean), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage = null;
		//Output Triggers
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			// A value that is not a TrailRenderer also becomes null here and gets the same NULL
			// message, even though it was not null.
			TrailRenderer TrailRendererObj = TrailRendererIn.Value as TrailRenderer;
			bool checkForNull = TrailRendererObj != null;

			if (!checkForNull)
			{

				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");

			}

			else if (checkForNull)
			{

				ispartofstaticbatchOut.Value = TrailRendererObj.isPartOfStaticBatch;
				ActivateTrigger();
			}
		}
	}
}
