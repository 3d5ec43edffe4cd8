/*
 * Exposes several Texture3D properties as visual logic blocks. Getters read depth, format, width,
 * height or filterMode from the texture held in an input variable and write it to an output
 * variable. Setters write an integer width or height onto the texture and pass the same texture
 * object out. Every block follows one path: its entry method casts the input to Texture3D; when
 * that yields null it stores a message in errorMessage, fires "Error" and returns. Otherwise it
 * does its single read or write and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads Texture3D.depth, the number of slices along the third axis, so a 32x32x16 texture
	/// yields 16 in depthOut.
	/// </summary>
	[VisualLogicBlockDescription(@"Return depth (Int32) property of Texture3D")]
	[VisualLogicBlock(@"depth", @"UnityEngine/Texture3D", ParentName = @"Texture3D Get")]
	public class Texture3DdepthGet : LogicBlock
	{
		/// <summary>
		/// Holds the texture to read; any value that is not a Texture3D, null included, sends the
		/// block down the Error path.
		/// </summary>
		public Variable Texture3DIn;
		public Variable depthOut;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers the two outgoing triggers, and "Error" is the name In fires when the input is
		/// missing.
		/// </summary>
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			// The as cast gives null rather than throwing when the value has another type, and
			// UnityEngine.Object's overloaded != also treats a destroyed texture as null, so all
			// three cases meet the same check.
			var _inRefInstance = Texture3DIn.Value as UnityEngine.Texture3D;
			var refExists = _inRefInstance != null;
			if (!refExists) {
				// The message is written before the trigger fires, so it is already set when Error
				// is activated.
				errorMessage.Value = "Texture3D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (refExists) {
			// depth is an int, so depthOut receives a boxed Int32.
			depthOut.Value = _inRefInstance.depth;
			ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock(@"format", @"UnityEngine/Texture3D", ParentName = @"Texture3D Get")]
	[VisualLogicBlockDescription(@"Return format (TextureFormat) property of Texture3D")]
	public class Texture3DformatGet : LogicBlock
	{
		public Variable Texture3DIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.TextureFormat), Name="format")]
		public Variable formatOut;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			var _inRefInstance = Texture3DIn.Value as UnityEngine.Texture3D;
			var refExists = _inRefInstance != null;
			if (!refExists) {
				errorMessage.Value = "Texture3D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (refExists) {
			// The TextureFormat enum value is stored boxed, in the form TextureFormatCompareDo
			// unboxes when comparing two formats.
			formatOut.Value = _inRefInstance.format;
			ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// width is inherited from the base Texture class, matching the [Inherited] parent group named
	/// here.
	/// </summary>
	[VisualLogicBlock(@"width", @"UnityEngine/Texture3D", ParentName = @"[Inherited] Texture3D Get")]
	[VisualLogicBlockDescription(@"Return width (Int32) property of Texture3D")]
	public class Texture3DwidthGet : LogicBlock
	{
		public Variable Texture3DIn;
		[Parameter(VariableType.Out, typeof(System.Int32), Name="width")]
		public Variable widthOut;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			var _inRefInstance = Texture3DIn.Value as UnityEngine.Texture3D;
			var refExists = _inRefInstance != null;
			if (!refExists) {
				errorMessage.Value = "Texture3D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (refExists) {
			widthOut.Value = _inRefInstance.width;
			ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Writes an integer width onto the texture and then passes the same texture object on through
	/// Texture3DOut.
	/// </summary>
	[VisualLogicBlockDescription(@"Sets width (Int32) property of Texture3D")]
	[VisualLogicBlock(@"width", @"UnityEngine/Texture3D", ParentName = @"[Inherited] Texture3D Set")]
	public class Texture3DwidthSet : LogicBlock
	{
		public Variable Texture3DIn;
		[Parameter(VariableType.In, typeof(System.Int32), Name="width")]
		public Variable widthIn;
		public Variable Texture3DOut;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			var _inRefInstance = Texture3DIn.Value as UnityEngine.Texture3D;
			var refExists = _inRefInstance != null;
			if (!refExists) {
				errorMessage.Value = "Texture3D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (refExists) {
			// Unboxing requires widthIn to hold a boxed Int32; a null or another numeric type,
			// such as a boxed float, throws instead of reaching Error.
			_inRefInstance.width = (int)widthIn.Value;
			// The same reference is passed on, not a copy, so downstream blocks see the texture
			// the setter just changed.
			Texture3DOut.Value = _inRefInstance;
			ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock(@"height", @"UnityEngine/Texture3D", ParentName = @"[Inherited] Texture3D Get")]
	[VisualLogicBlockDescription(@"Return height (Int32) property of Texture3D")]
	public class Texture3DheightGet : LogicBlock
	{
		public Variable Texture3DIn;
		[Parameter(VariableType.Out, typeof(System.Int32), Name="height")]
		public Variable heightOut;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			var _inRefInstance = Texture3DIn.Value as UnityEngine.Texture3D;
			var refExists = _inRefInstance != null;
			if (!refExists) {
				errorMessage.Value = "Texture3D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (refExists) {
			heightOut.Value = _inRefInstance.height;
			ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock(@"height", @"UnityEngine/Texture3D", ParentName = @"[Inherited] Texture3D Set")]
	[VisualLogicBlockDescription(@"Sets height (Int32) property of Texture3D")]
	public class Texture3DheightSet : LogicBlock
	{
		public Variable Texture3DIn;
		[Parameter(VariableType.In, typeof(System.Int32), Name="height")]
		public Variable heightIn;
		public Variable Texture3DOut;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			var _inRefInstance = Texture3DIn.Value as UnityEngine.Texture3D;
			var refExists = _inRefInstance != null;
			if (!refExists) {
				errorMessage.Value = "Texture3D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (refExists) {
			// Same unboxing rule as the width setter: only a boxed Int32 in heightIn reaches the
			// property.
			_inRefInstance.height = (int)heightIn.Value;
			Texture3DOut.Value = _inRefInstance;
			ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription(@"Return filterMode (FilterMode) property of Texture3D")]
	[VisualLogicBlock(@"filterMode", @"UnityEngine/Texture3D", ParentName = @"[Inherited] Texture3D Get")]
	public class Texture3DfilterModeGet : LogicBlock
	{
		public Variable Texture3DIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.FilterMode), Name="filterMode")]
		public Variable filtermodeOut;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			var _inRefInstance = Texture3DIn.Value as UnityEngine.Texture3D;
			var refExists = _inRefInstance != null;
			if (!refExists) {
				errorMessage.Value = "Texture3D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (refExists) {
			// filterMode is inherited from Texture, and the boxed FilterMode enum goes out through
			// filtermodeOut.
			filtermodeOut.Value = _inRefInstance.filterMode;
			ActivateTrigger();
			}
		}
	}
}
