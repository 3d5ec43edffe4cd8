using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Three-argument overload taking layer indices, not masks. The ignore input chooses whether
	/// the two layers stop or resume colliding.
	/// </summary>
	[VisualLogicBlock("IgnoreLayerCollision", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	[VisualLogicBlockDescription("Physics2D.IgnoreLayerCollision()\r\n\r\nInput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n - ignore (Boolean)\r\n\r\nOutput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n - ignore (Boolean)\r\n")]
	public class Physics2DIgnoreLayerCollisionDo : LogicBlock
	{
		/// <summary>
		/// Each In variable is copied to its matching Out after the call so the values can be
		/// passed along the graph.
		/// </summary>
		public Variable layer1In;
		public Variable layer1Out;
		public Variable layer2In;
		public Variable layer2Out;
		public Variable ignoreIn;
		public Variable ignoreOut;
		
		/// <summary>
		/// The only output is "Exit".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// PROTECTED REGION ID(initDefaultData) ENABLED START
			// PROTECTED REGION END
			RegisterOutputTrigger("Exit");
			// PROTECTED REGION ID(initDefaultDataEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// Each unboxing cast throws if its input is null or holds another boxed type. For example,
		/// a boxed long in a layer input throws instead of converting.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.IgnoreLayerCollision((int)layer1In.Value, (int)layer2In.Value, (bool)ignoreIn.Value);
			// Outputs are set only after the call returns. If the call throws, they keep their
			// previous values and no trigger fires.
			layer1Out.Value = layer1In.Value;
			layer2Out.Value = layer2In.Value;
			ignoreOut.Value = ignoreIn.Value;

			// Fires after the outputs are written so that downstream blocks see them.
			ActivateTrigger();
			// PROTECTED REGION ID(beforeCustomTrigger) ENABLED START
			// PROTECTED REGION END
			ActivateCustomTriggers();
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// True, so custom triggers fire after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
