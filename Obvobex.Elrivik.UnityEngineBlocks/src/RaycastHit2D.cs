/*
 * Exposes UnityEngine.RaycastHit2D, a struct, as blocks that read a hit's transform or compare two
 * hits when In fires. Each block unboxes RaycastHit2DIn into a local copy and writes its outputs.
 * It then calls ActivateTrigger and ActivateCustomTriggers, with only Exit registered.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Gets value of instance variable class UnityEngine.RaycastHit2D.
	/// </summary>
	[VisualLogicBlock("transform", "UnityEngine/RaycastHit2D", ParentName="RaycastHit2D Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of RaycastHit2D")]
	public class RaycastHit2DtransformGet : LogicBlock
	{		
	    /// <summary>
	    /// Needs a boxed RaycastHit2D, since null or another type makes the unboxing cast in In
	    /// throw.
	    /// </summary>
	    public Variable RaycastHit2DIn;		
		
        [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name="transform")]
		public Variable transformOut;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.RaycastHit2D _RaycastHit2D = (UnityEngine.RaycastHit2D)RaycastHit2DIn.Value;
			transformOut.Value = _RaycastHit2D.transform;
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Call method RaycastHit2D.CompareTo()
	/// </summary>
	[VisualLogicBlock("CompareTo", "UnityEngine/RaycastHit2D", ParentName="RaycastHit2D Do")]
	[VisualLogicBlockDescription("RaycastHit2D.CompareTo()\r\n\r\nInput parameters:\r\n - RaycastHit2D Instance (RaycastHit2D)\r\n - other (RaycastHit2D)\r\n\r\nOutput parameters:\r\n - other (RaycastHit2D)\r\n - result (Int32)\r\n")]
	public class RaycastHit2DCompareToDo : LogicBlock
	{
	    public Variable RaycastHit2DIn;		
		
		public Variable otherIn;
		public Variable otherOut;
		
        [Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.RaycastHit2D _RaycastHit2D = (UnityEngine.RaycastHit2D)RaycastHit2DIn.Value;
			// Hits are ordered by fraction along the cast, so this hit at 0.2 against other at 0.5
			// gives a negative result. otherIn must also hold a boxed RaycastHit2D.
			result.Value = _RaycastHit2D.CompareTo((UnityEngine.RaycastHit2D)otherIn.Value);
			// Passes the compared hit through unchanged for reuse by later blocks.
			otherOut.Value = otherIn.Value;
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

}
