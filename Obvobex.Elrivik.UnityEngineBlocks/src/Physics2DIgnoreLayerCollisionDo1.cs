using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Two-argument overload with no ignore input. The engine's default for that flag applies.
	/// </summary>
	[VisualLogicBlock("IgnoreLayerCollision", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	[VisualLogicBlockDescription("Physics2D.IgnoreLayerCollision()\r\n\r\nInput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n\r\nOutput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n")]
	public class Physics2DIgnoreLayerCollisionDo1 : LogicBlock
	{
		/// <summary>
		/// Both layer inputs are echoed to their outputs after the call.
		/// </summary>
		public Variable layer1In;
		public Variable layer1Out;
		public Variable layer2In;
		public Variable layer2Out;
		
		/// <summary>
		/// Registers the single "Exit" output.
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
		/// The int unboxing throws if a layer input is null or holds anything other than a boxed
		/// int.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.IgnoreLayerCollision((int)layer1In.Value, (int)layer2In.Value);
			// Copied only when the call succeeds. Otherwise the outputs keep their prior values.
			layer1Out.Value = layer1In.Value;
			layer2Out.Value = layer2In.Value;

			// Fires after the outputs are written so that downstream blocks read them.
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
