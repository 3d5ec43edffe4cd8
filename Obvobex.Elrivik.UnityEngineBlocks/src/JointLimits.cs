/*
 * Wraps the four float fields of the UnityEngine.JointLimits struct (min, minBounce, max and
 * maxBounce) in Get and Set visual logic blocks. Each In unboxes the struct from JointLimitsIn. A
 * Get block then copies one field out, and a Set block changes one field on its local copy and
 * publishes that copy through JointLimitsOut. JointLimits is a value type, so a Set never alters
 * the struct held by the input variable, and a chain must feed each Set's JointLimitsOut into the
 * next block. Each In fires the default trigger and then ActivateCustomTriggers, and every block
 * overrides GetUseCustomTriggers to return true.
 */
using System;
using UnityEngine;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  	/// <summary>
  	/// Get block for min. Unlike the cloth blocks, it registers no Error output and does no input
  	/// check.
  	/// </summary>
  	[VisualLogicBlock("min","UnityEngine/JointLimits",ParentName="JointLimits Get")]
	[VisualLogicBlockDescription("Return min (Single) property of JointLimits")]
	public class JointLimitsminGet:LogicBlock
	{
		public Variable JointLimitsIn;
        [Parameter(VariableType.Outcome, typeof(float), Name = "min")]
		public Variable minOut;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Unboxing cast: a null input throws NullReferenceException and a boxed value of any
			// other type throws InvalidCastException, either one escaping In before any output is
			// set.
			JointLimits limits=(JointLimits)JointLimitsIn.Value;
			minOut.Value=limits.min;
			ActivateTrigger();
			// Both trigger calls come after minOut is written, so whatever they start sees the new
			// value.
			ActivateCustomTriggers();
		}	
		/// <summary>
		/// Returns true for every instance and is paired with the ActivateCustomTriggers call in
		/// In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("min","UnityEngine/JointLimits",ParentName="JointLimits Set")]
	[VisualLogicBlockDescription("Sets min (Single) property of JointLimits")]
	public class JointLimitsminSet:LogicBlock
	{
		public Variable JointLimitsIn;
        [Parameter(VariableType.Income, typeof(float), Name = "min")]
		public Variable minIn;
		public Variable JointLimitsOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// limits is a copy of the boxed struct, so writing to it leaves the value inside
			// JointLimitsIn unchanged.
			JointLimits limits=(JointLimits)JointLimitsIn.Value;
			// minIn must hold exactly a boxed float; a boxed int 10 throws InvalidCastException
			// rather than converting.
			limits.min=(System.Single)minIn.Value;
			// Boxes the modified copy into the output; without this line the new min would be lost
			// when In returns. For example, if JointLimitsIn holds min -30 and minIn holds 10f,
			// JointLimitsOut gets min 10 while JointLimitsIn still reads -30.
			JointLimitsOut.Value=limits;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("minBounce","UnityEngine/JointLimits",ParentName="JointLimits Get")]
	[VisualLogicBlockDescription("Return minBounce (Single) property of JointLimits")]
	public class JointLimitsminBounceGet:LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable minbounceOut;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			JointLimits limits=(JointLimits)JointLimitsIn.Value;
			// Same unboxing rule as the min Get block; a null input throws before minbounceOut is
			// written.
			minbounceOut.Value=limits.minBounce;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("minBounce","UnityEngine/JointLimits",ParentName="JointLimits Set")]
	[VisualLogicBlockDescription("Sets minBounce (Single) property of JointLimits")]
	public class JointLimitsminBounceSet:LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable minBounceIn;
		public Variable JointLimitsOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			JointLimits limits=(JointLimits)JointLimitsIn.Value;
			// Changes only the local copy; the next line is what makes the new minBounce visible
			// downstream.
			limits.minBounce=(System.Single)minBounceIn.Value;
			JointLimitsOut.Value=limits;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("max","UnityEngine/JointLimits",ParentName="JointLimits Get")]
	[VisualLogicBlockDescription("Return max (Single) property of JointLimits")]
	public class JointLimitsmaxGet:LogicBlock
	{
		public Variable JointLimitsIn;
        [Parameter(VariableType.Outcome, typeof(float), Name = "max")]
		public Variable maxOut;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			JointLimits limits=(JointLimits)JointLimitsIn.Value;
			maxOut.Value=limits.max;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("max","UnityEngine/JointLimits",ParentName="JointLimits Set")]
	[VisualLogicBlockDescription("Sets max (Single) property of JointLimits")]
	public class JointLimitsmaxSet:LogicBlock
	{
		public Variable JointLimitsIn;
        [Parameter(VariableType.Income, typeof(float), Name = "max")]
		public Variable maxIn;
		public Variable JointLimitsOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			JointLimits limits=(JointLimits)JointLimitsIn.Value;
			// maxIn must be a boxed float. No check against min is made here, so a max below min
			// is passed through unchanged.
			limits.max=(System.Single)maxIn.Value;
			JointLimitsOut.Value=limits;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("maxBounce","UnityEngine/JointLimits",ParentName="JointLimits Get")]
	[VisualLogicBlockDescription("Return maxBounce (Single) property of JointLimits")]
	public class JointLimitsmaxBounceGet:LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable maxbounceOut;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			JointLimits limits=(JointLimits)JointLimitsIn.Value;
			maxbounceOut.Value=limits.maxBounce;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("maxBounce","UnityEngine/JointLimits",ParentName="JointLimits Set")]
	[VisualLogicBlockDescription("Sets maxBounce (Single) property of JointLimits")]
	public class JointLimitsmaxBounceSet:LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable maxBounceIn;
		public Variable JointLimitsOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			JointLimits limits=(JointLimits)JointLimitsIn.Value;
			// Like the other Set blocks, this edits a copy that only reaches later blocks through
			// JointLimitsOut.
			limits.maxBounce=(System.Single)maxBounceIn.Value;
			JointLimitsOut.Value=limits;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
