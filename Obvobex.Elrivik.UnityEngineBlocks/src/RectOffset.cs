/*
 * Wraps Unity's RectOffset for visual logic: readers for bottom, horizontal and vertical, a writer
 * for bottom, blocks applying Add and Remove to a Rect, and two constructors. Every block
 * registers Exit and Error outputs and does its work when In is triggered. Blocks that take an
 * existing RectOffset fire Error with a message when the input casts to null. The constructors
 * instead catch any exception raised while building the instance. Inputs echoed to matching
 * outputs are written after the main result and before the trigger, so downstream blocks see all
 * outputs together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bottom", "UnityEngine/RectOffset", ParentName = "RectOffset Get")]
	[VisualLogicBlockDescription("Return bottom (Int32) property of RectOffset")]
	public class RectOffsetbottomGet : LogicBlock
	{
		public Variable RectOffsetIn = new Variable();
		public Variable bottomOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			// The as-cast makes a null input and a value of another type both fall into the else
			// branch below.
			var inst = RectOffsetIn.Value as RectOffset;

			if (inst != null)
			{
				// On the else path this assignment is skipped, so bottomOut keeps its earlier
				// value.
				bottomOut.Value = inst.bottom;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "RectOffset is NULL";
				ActivateTrigger("Error");
			}
		}
	}


	/// <summary>
	/// Writer for bottom. It changes the incoming RectOffset in place and forwards the same
	/// reference.
	/// </summary>
	[VisualLogicBlockDescription("Sets bottom (Int32) property of RectOffset")]
	[VisualLogicBlock("bottom", "UnityEngine/RectOffset", ParentName = "RectOffset Set")]
	public class RectOffsetbottomSet : LogicBlock
	{
		public Variable RectOffsetIn = new Variable();
		public Variable bottomIn = new Variable();
		public Variable RectOffsetOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = RectOffsetIn.Value as RectOffset;

			if (inst != null)
			{
				// The int cast is not guarded. A value it rejects throws out of In instead of
				// reaching the else branch.
				inst.bottom = (int)bottomIn.Value;
				// RectOffset is a class, so this is the same object as the input, and the new
				// bottom is visible to every holder of it.
				RectOffsetOut.Value = inst;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "RectOffset is NULL";
				ActivateTrigger("Error");
			}
		}
	}


	/// <summary>
	/// Reader for horizontal, which RectOffset computes as left plus right. For example, left 2 and
	/// right 3 read as 5.
	/// </summary>
	[VisualLogicBlockDescription("Return horizontal (Int32) property of RectOffset")]
	[VisualLogicBlock("horizontal", "UnityEngine/RectOffset", ParentName = "RectOffset Get")]
	public class RectOffsethorizontalGet : LogicBlock
	{
		public Variable RectOffsetIn = new Variable();
		public Variable horizontalOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = RectOffsetIn.Value as RectOffset;

			if (inst != null)
			{
				// Unlike bottom, this value is derived from left and right, so no matching Set
				// block writes it.
				horizontalOut.Value = inst.horizontal;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "RectOffset is NULL";
				ActivateTrigger("Error");
			}
		}
	}


	/// <summary>
	/// Reader for vertical, which is top plus bottom. For example, top 4 and bottom 5 read as 9.
	/// </summary>
	[VisualLogicBlockDescription("Return vertical (Int32) property of RectOffset")]
	[VisualLogicBlock("vertical", "UnityEngine/RectOffset", ParentName = "RectOffset Get")]
	public class RectOffsetverticalGet : LogicBlock
	{
		public Variable RectOffsetIn = new Variable();
		public Variable verticalOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = RectOffsetIn.Value as RectOffset;

			if (inst != null)
			{
				verticalOut.Value = inst.vertical;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "RectOffset is NULL";
				ActivateTrigger("Error");
			}
		}
	}


	/// <summary>
	/// Applies RectOffset.Add to a Rect. The input Rect is echoed as rectOut and the grown Rect is
	/// returned as result.
	/// </summary>
	[VisualLogicBlockDescription("RectOffset.Add()\r\n\r\nInput parameters:\r\n - RectOffset Instance (RectOffset)\r\n - rect (Rect)\r\n\r\nOutput parameters:\r\n - rect (Rect)\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("Add", "UnityEngine/RectOffset", ParentName = "RectOffset Do")]
	public class RectOffsetAddDo : LogicBlock
	{
		public Variable RectOffsetIn = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		public Variable rectIn = new Variable();
		public Variable rectOut = new Variable();
		[Parameter(VariableType.Const, typeof(Rect), Name = "result")]
		public Variable result = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			// Only the RectOffset is null-checked. rectIn is cast without a guard further down.
			var inst = RectOffsetIn.Value as RectOffset;

			if (inst == null)
			{
				errorMessage.Value = "RectOffset Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Add grows the rect outward. With left 2, right 3, top 4, bottom 5 and rect (10, 10,
			// 100, 50), the result is (8, 6, 105, 59): x minus left, y minus top, width plus
			// horizontal, height plus vertical.
			result.Value = inst.Add((Rect)rectIn.Value);

			// Rect is a struct, so the echo is the unchanged input. Add returns a new Rect rather
			// than modifying its argument.
			rectOut.Value = rectIn.Value;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Applies RectOffset.Remove, the inverse of Add. The input is echoed as rectOut and the shrunk
	/// Rect is returned as result.
	/// </summary>
	[VisualLogicBlockDescription("RectOffset.Remove()\r\n\r\nInput parameters:\r\n - RectOffset Instance (RectOffset)\r\n - rect (Rect)\r\n\r\nOutput parameters:\r\n - rect (Rect)\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("Remove", "UnityEngine/RectOffset", ParentName = "RectOffset Do")]
	public class RectOffsetRemoveDo : LogicBlock
	{
		public Variable RectOffsetIn = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		public Variable rectIn = new Variable();
		public Variable rectOut = new Variable();
		[Parameter(VariableType.Const, typeof(Rect), Name = "result")]
		public Variable result = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = RectOffsetIn.Value as RectOffset;

			if (inst == null)
			{
				errorMessage.Value = "RectOffset Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// With the same offsets (2, 3, 4, 5) and rect (10, 10, 100, 50), Remove yields (12,
			// 14, 95, 41): x plus left, y plus top, width minus horizontal, height minus vertical.
			result.Value = inst.Remove((Rect)rectIn.Value);

			rectOut.Value = rectIn.Value;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Creates a RectOffset with the parameterless constructor and exposes it through result.
	/// </summary>
	[VisualLogicBlockDescription("RectOffset Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of RectOffset)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/RectOffset", ParentName = "RectOffset Create")]
	public class RectOffsetConstructor : LogicBlock
	{
		public Variable result = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			try
			{
				// A RectOffset built this way has left, right, top and bottom all at zero until a
				// Set block changes them.
				result.Value = new RectOffset();
				ActivateTrigger();
			}
			catch
			{
				// The catch has no filter, so any exception inside the try ends here with the same
				// message.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}


	/// <summary>
	/// Creates a RectOffset from four integer inputs and echoes each input to a matching output.
	/// </summary>
	[VisualLogicBlockDescription("RectOffset Constructor\r\n\r\nInput parameters:\r\n - left (Int32)\r\n - right (Int32)\r\n - top (Int32)\r\n - bottom (Int32)\r\n\r\nOutput parameters:\r\n - left (Int32)\r\n - right (Int32)\r\n - top (Int32)\r\n - bottom (Int32)\r\n - result (Instance of RectOffset)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/RectOffset", ParentName = "RectOffset Create")]
	public class RectOffsetConstructor1 : LogicBlock
	{
		public Variable leftIn = new Variable();
		public Variable leftOut = new Variable();
		public Variable rightIn = new Variable();
		public Variable rightOut = new Variable();
		public Variable topIn = new Variable();
		public Variable topOut = new Variable();
		public Variable bottomIn = new Variable();
		public Variable bottomOut = new Variable();
		public Variable result = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			try
			{
				// The arguments are in the order left, right, top, bottom. The int casts run
				// before construction, so a rejected input throws here, is caught below and leaves
				// result unchanged.
				result.Value = new RectOffset((int)leftIn.Value, (int)rightIn.Value, (int)topIn.Value, (int)bottomIn.Value);
				// The echoes are assigned only after construction succeeds, so on the Error path
				// none of the four outputs change.
				leftOut.Value = leftIn.Value;
				rightOut.Value = rightIn.Value;
				topOut.Value = topIn.Value;
				bottomOut.Value = bottomIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// Casting failures and construction failures both produce this one message, so it
				// cannot say which input was at fault.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
