/*
 * Creates a Rect from left, top, width and height and passes the four inputs through to their
 * outputs. If creation fails, it reports an error message and fires Error. Left and top become x
 * and y, so left 10, top 20, width 100 and height 50 give xMax 110 and yMax 70.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (@"Rect Constructor

Input parameters:
 - left (Single)
 - top (Single)
 - width (Single)
 - height (Single)

Output parameters:
 - left (Single)
 - top (Single)
 - width (Single)
 - height (Single)
 - result (Instance of Rect)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Rect", ParentName = "Rect Create")]
	public class RectConstructor : LogicBlock
	{
		public Variable leftIn;
		public Variable leftOut;
		public Variable topIn;
		public Variable topOut;
		[Parameter (VariableType.Input, typeof(float), Name = "width")]
		public Variable widthIn;
		[Parameter (VariableType.Operational, typeof(float), Name = "width")]
		public Variable widthOut;
		[Parameter (VariableType.Input, typeof(float), Name = "height")]
		public Variable heightIn;
		[Parameter (VariableType.Operational, typeof(float), Name = "height")]
		public Variable heightOut;

		[Parameter(VariableType.Operational, typeof(Rect), Name = "result")]
		public Variable result;
		[Parameter (VariableType.Operational, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			// Each (float) unboxing throws if its input is empty or holds another numeric type,
			// such as a double. The catch reports this through errorMessage and Error, and because
			// result is assigned first, none of the pass-through outputs are written in that case.
			try {
 result.Value = new Rect((float)leftIn.Value,(float)topIn.Value,(float)widthIn.Value,(float)heightIn.Value);

 leftOut.Value = leftIn.Value;

 topOut.Value = topIn.Value;

 widthOut.Value = widthIn.Value;

 heightOut.Value = heightIn.Value;
 ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}

		}
	}
}
