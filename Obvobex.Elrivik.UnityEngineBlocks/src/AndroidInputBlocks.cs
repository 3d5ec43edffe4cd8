/*
 * Exposes the static secondary-touch members of UnityEngine.AndroidInput as visual logic blocks.
 * The four Get blocks have no entry trigger. Each binds one output Variable to a handler method
 * through the ParameterEvents attribute, and that handler copies the current static property into
 * args.variableValue when it is called, storing nothing in the block. The Do block runs when its
 * entry trigger fires. It reads the secondary touch at the given index, passes the index through
 * unchanged, and then fires Exit followed by its custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("touchCountSecondary", "UnityEngine/AndroidInput", ParentName = "AndroidInput Get")]
	[VisualLogicBlockDescription ("Return touchCountSecondary (Int32) property of AndroidInput")]
	public class AndroidInputtouchCountSecondaryGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler below by a string, so the string and the method name
		/// must stay identical for the binding to find it.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate = "touchCountSecondaryOut_onGetValue")]
		public Variable touchCountSecondary;
		public void touchCountSecondaryOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = UnityEngine.AndroidInput.touchCountSecondary;
		}
	}

	[VisualLogicBlock ("secondaryTouchEnabled", "UnityEngine/AndroidInput", ParentName = "AndroidInput Get")]
	[VisualLogicBlockDescription ("Return secondaryTouchEnabled (Boolean) property of AndroidInput")]
	public class AndroidInputsecondaryTouchEnabledGet : LogicBlock
	{
		[ParameterEvents (OnGetValueDelegate = "secondaryTouchEnabledOut_onGetValue")]
		public Variable secondaryTouchEnabled;
		public void secondaryTouchEnabledOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = UnityEngine.AndroidInput.secondaryTouchEnabled;
		}
	}

	[VisualLogicBlock ("secondaryTouchWidth", "UnityEngine/AndroidInput", ParentName = "AndroidInput Get")]
	[VisualLogicBlockDescription ("Return secondaryTouchWidth (Int32) property of AndroidInput")]
	public class AndroidInputsecondaryTouchWidthGet : LogicBlock
	{
		[ParameterEvents (OnGetValueDelegate = "secondaryTouchWidthOut_onGetValue")]
		public Variable secondaryTouchWidth;
		public void secondaryTouchWidthOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = UnityEngine.AndroidInput.secondaryTouchWidth;
		}
	}

	[VisualLogicBlock ("secondaryTouchHeight", "UnityEngine/AndroidInput", ParentName = "AndroidInput Get")]
	[VisualLogicBlockDescription ("Return secondaryTouchHeight (Int32) property of AndroidInput")]
	public class AndroidInputsecondaryTouchHeightGet : LogicBlock
	{
		[ParameterEvents (OnGetValueDelegate = "secondaryTouchHeightOut_onGetValue")]
		public Variable secondaryTouchHeight;
		public void secondaryTouchHeightOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = UnityEngine.AndroidInput.secondaryTouchHeight;
		}
	}

	[VisualLogicBlock ("GetSecondaryTouch", "UnityEngine/AndroidInput", ParentName = "AndroidInput Do")]
	[VisualLogicBlockDescription ("AndroidInput.GetSecondaryTouch()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (Touch)\r\n")]
	public class AndroidInputGetSecondaryTouchDo : LogicBlock
	{
		[Parameter (VariableType.Input, typeof(System.Int32), Name = "index")]
		public Variable indexIn;
		[Parameter (VariableType.Output, typeof(System.Int32), Name = "index")]
		public Variable indexOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// (int) is an unboxing cast, so indexIn must hold a boxed Int32. A null value or any
			// other boxed type throws here, before result, indexOut or any trigger is touched.
			result.Value = UnityEngine.AndroidInput.GetSecondaryTouch ((int)indexIn.Value);
			indexOut.Value = indexIn.Value;


			// Both outputs are assigned before either trigger call, so blocks reached from Exit or
			// from the custom triggers read this call's touch and index.
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
