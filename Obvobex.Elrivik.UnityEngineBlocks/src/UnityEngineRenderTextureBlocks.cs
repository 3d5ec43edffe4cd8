/*
 * Exposes properties of Unity's RenderTexture as visual logic blocks, with one Get block per
 * property and a Set block for most of them. Get blocks that take an instance cast it with `as`.
 * On a null or non-RenderTexture value they write an error message and fire "Error". Otherwise
 * they copy the property into an output variable and fire the argument-less trigger. Set blocks
 * run the same check, unbox the input, assign the property and pass the same instance on through
 * an output variable. The active pair instead works on the static RenderTexture.active, which
 * every renderer and script shares.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Has no entry trigger and registers no output triggers, so the value is produced only when
	/// something asks the active variable for it.
	/// </summary>
	[VisualLogicBlock ("active", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription ("Return active (RenderTexture) property of RenderTexture")]
	public class RenderTextureactiveGet : LogicBlock
	{
		/// <summary>
		/// The handler is named here as text, and it matches activeOut_onGetValue below only by
		/// spelling; the compiler does not check a rename of either.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate = "activeOut_onGetValue")]
		public Variable active;

		/// <summary>
		/// Reads the static property at the moment of each request, so two reads on either side of
		/// a Set block can return different textures. Null is a valid result here and is handed on
		/// without an error path.
		/// </summary>
		public void activeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderTexture.active;
		}
	}
	
	/// <summary>
	/// Registers only "Exit" and has no error branch, so a bad input surfaces as an exception
	/// rather than a trigger.
	/// </summary>
	[VisualLogicBlock ("active", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription ("Sets active (RenderTexture) property of RenderTexture")]
	public class RenderTextureactiveSet : LogicBlock
	{
		public Variable active;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// A reference cast lets null through, so an empty input assigns null. A value that is
			// not a RenderTexture, such as a Texture2D, throws InvalidCastException before either
			// trigger fires. The property is static, so the new value is seen by all later
			// readers.
			UnityEngine.RenderTexture.active = (UnityEngine.RenderTexture)active.Value;				
			// Fires the standard trigger first, then the custom ones, which are in use because
			// GetUseCustomTriggers returns true.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock ("width", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription ("Return width (Int32) property of RenderTexture")]
	public class RenderTexturewidthGet : LogicBlock
	{
		public Variable RenderTextureIn;
		[Parameter(VariableType.Out, typeof(int), Name = "width")]
		public Variable widthOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
		// `as` yields null both for an empty input and for a value of another type, so both cases
		// take the Error path with the same message.
		var RenderTextureCasted = RenderTextureIn.Value as UnityEngine.RenderTexture;
		var RenderTextureCheck = RenderTextureCasted != null;
		// Returns right after Error, so widthOut is not written on this run.
		if(!RenderTextureCheck) {
			errorMessage.Value = "RenderTexture is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(RenderTextureCheck) {
			// Stores a boxed int snapshot; a later resize of the texture does not change widthOut
			// until the block runs again.
			widthOut.Value = RenderTextureCasted.width;
			ActivateTrigger();
		}
		}
	}
	
	[VisualLogicBlock ("width", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription ("Sets width (Int32) property of RenderTexture")]
	public class RenderTexturewidthSet : LogicBlock
	{
		public Variable RenderTextureIn;
		[Parameter(VariableType.In, typeof(int), Name = "width")]
		public Variable widthIn;
		public Variable RenderTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
		// Same check as the getters: null and wrong-typed inputs both end on "Error" before any
		// property is touched.
		var RenderTextureCasted = RenderTextureIn.Value as UnityEngine.RenderTexture;
		var RenderTextureCheck = RenderTextureCasted != null;
		if(!RenderTextureCheck) {
			errorMessage.Value = "RenderTexture is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(RenderTextureCheck) {
			// Unboxing needs the input to hold an int. A boxed long such as 5L throws
			// InvalidCastException, and null throws NullReferenceException, in both cases after
			// the null check passed and before any output is written.
			RenderTextureCasted.width = (System.Int32)widthIn.Value;
			// The same instance is passed on, not a copy, so every holder of this texture already
			// sees the new width; the output only lets the graph chain another block.
			RenderTextureOut.Value = RenderTextureCasted;
			ActivateTrigger();
		}
		}
	}

	[VisualLogicBlock ("height", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription ("Return height (Int32) property of RenderTexture")]
	public class RenderTextureheightGet : LogicBlock
	{
		public Variable RenderTextureIn;
		[Parameter(VariableType.Out, typeof(int), Name = "height")]
		public Variable heightOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
		var RenderTextureCasted = RenderTextureIn.Value as UnityEngine.RenderTexture;
		var RenderTextureCheck = RenderTextureCasted != null;
		if(!RenderTextureCheck) {
			errorMessage.Value = "RenderTexture is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(RenderTextureCheck) {
			// Snapshot of the height at trigger time, stored like widthOut.
			heightOut.Value = RenderTextureCasted.height;
			ActivateTrigger();
		}
		}
	}
	
	[VisualLogicBlock ("height", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription ("Sets height (Int32) property of RenderTexture")]
	public class RenderTextureheightSet : LogicBlock
	{
		public Variable RenderTextureIn;
		[Parameter(VariableType.In, typeof(int), Name = "height")]
		public Variable heightIn;
		public Variable RenderTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
		var RenderTextureCasted = RenderTextureIn.Value as UnityEngine.RenderTexture;
		var RenderTextureCheck = RenderTextureCasted != null;
		if(!RenderTextureCheck) {
			errorMessage.Value = "RenderTexture is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(RenderTextureCheck) {
			// Same unboxing rule as widthIn: only an int-holding input is accepted.
			RenderTextureCasted.height = (System.Int32)heightIn.Value;
			RenderTextureOut.Value = RenderTextureCasted;
			ActivateTrigger();
		}
		}
	}

	[VisualLogicBlock ("depth", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription ("Return depth (Int32) property of RenderTexture")]
	public class RenderTexturedepthGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable depthOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
		var RenderTextureCasted = RenderTextureIn.Value as UnityEngine.RenderTexture;
		var RenderTextureCheck = RenderTextureCasted != null;
		if(!RenderTextureCheck) {
			errorMessage.Value = "RenderTexture is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(RenderTextureCheck) {
			// Copies the depth value at trigger time; the block follows the same null check and
			// trigger order as the width getter.
			depthOut.Value = RenderTextureCasted.depth;
			ActivateTrigger();
		}
		}
	}
	
	[VisualLogicBlock ("depth", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription ("Sets depth (Int32) property of RenderTexture")]
	public class RenderTexturedepthSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable depthIn;
		public Variable RenderTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
		var RenderTextureCasted = RenderTextureIn.Value as UnityEngine.RenderTexture;
		var RenderTextureCheck = RenderTextureCasted != null;
		if(!RenderTextureCheck) {
			errorMessage.Value = "RenderTexture is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(RenderTextureCheck) {
			// Unboxes depthIn as an int like the width and height setters, then passes the mutated
			// instance on.
			RenderTextureCasted.depth = (System.Int32)depthIn.Value;
			RenderTextureOut.Value = RenderTextureCasted;
			ActivateTrigger();
		}
		}
	}
	
	

	[VisualLogicBlock ("isPowerOfTwo", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription ("Return isPowerOfTwo (Boolean) property of RenderTexture")]
	public class RenderTextureisPowerOfTwoGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable ispoweroftwoOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
		var RenderTextureCasted = RenderTextureIn.Value as UnityEngine.RenderTexture;
		var RenderTextureCheck = RenderTextureCasted != null;
		if(!RenderTextureCheck) {
			errorMessage.Value = "RenderTexture is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(RenderTextureCheck) {
			// Stores a bool taken at trigger time; it is not refreshed if the texture changes
			// afterwards.
			ispoweroftwoOut.Value = RenderTextureCasted.isPowerOfTwo;
			ActivateTrigger();
		}
		}
	}
}
