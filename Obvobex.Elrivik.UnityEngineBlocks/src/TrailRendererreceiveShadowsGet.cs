/*
 * Reads receiveShadows from a TrailRenderer input into a Boolean output. After the cast, a null
 * renderer leads to the error message and the Error trigger. A real renderer has its flag copied
 * to receiveshadowsOut, and then the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("receiveShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of TrailRenderer")]
	public class TrailRendererreceiveShadowsGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Boolean), Name = "receiveShadows")]
		public Variable receiveshadowsOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage = null;
		//Output Triggers
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// This is the entry point. Its two branches test opposite conditions, so each call runs
		/// one of them and fires one trigger unless the property read throws.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			TrailRenderer TrailRendererObj = TrailRendererIn.Value as TrailRenderer;
			bool checkForNull = TrailRendererObj != null;

			if (!checkForNull)
			{

				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");

			}

			else if (checkForNull)
			{

				receiveshadowsOut.Value = TrailRendererObj.receiveShadows;
				ActivateTrigger();
			}
		}
	}
}
