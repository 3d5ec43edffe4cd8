/*
 * Exposes the color and texture properties of a GUITexture as visual logic blocks, with one getter
 * and one setter for each property. Each block's In entry casts the incoming value with as. A null
 * input, or one that is not a GUITexture, takes the Error trigger with a message and writes no
 * property output. On success a getter copies the property to its output port. A setter writes the
 * input value onto the object and passes the same instance on through GUITextureOut, so later
 * blocks can keep working on it.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region GUITexture Get
	[VisualLogicBlock("color", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
	[VisualLogicBlockDescription(@"Return color (Color) property of GUITexture")]
	public class GUITexturecolorGet : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.OutputPort, typeof(Color), Name = "color")] public Variable colorOut;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		
		/// <summary>
		/// Registers the Exit and Error triggers. In fires Error by name on bad input and calls
		/// ActivateTrigger without a name on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for an empty port and for a value of another type, so
			// both cases reach the Error branch below.
			var GUITexture = GUITextureIn.Value as GUITexture;
			var condition = GUITexture != null;
			
			if (!condition) {
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (condition) {
				colorOut.Value = GUITexture.color;
				ActivateTrigger ();
				return;
			}
		}
	}
	#endregion
	
	#region GUITexture Set
	[VisualLogicBlock("color", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
	[VisualLogicBlockDescription(@"Sets color (Color) property of GUITexture")]
	public class GUITexturecolorSet : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.InputPort, typeof(Color), Name = "color")] public Variable colorIn;
		public Variable GUITextureOut;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var GUITexture = GUITextureIn.Value as GUITexture;
			var condition = GUITexture != null;
			
			if (!condition) {
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (condition) {
				// colorIn must hold a boxed Color, because the unboxing cast throws on null or on
				// any other type before the property is touched.
				GUITexture.color = (Color)colorIn.Value;
				// Handing the same instance on lets several setter blocks be chained on one
				// object.
				GUITextureOut.Value = GUITexture;
				ActivateTrigger ();
				return;
			}
		}
	}
	#endregion
	
	#region GUITexture Get
	[VisualLogicBlock("texture", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
	[VisualLogicBlockDescription(@"Return texture (Texture) property of GUITexture")]
	public class GUITexturetextureGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable textureOut;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var GUITexture = GUITextureIn.Value as GUITexture;
			var condition = GUITexture != null;
			
			if (!condition) {
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (condition) {
				textureOut.Value = GUITexture.texture;
				ActivateTrigger ();
				return;
			}
		}
	}
	#endregion
	
	#region GUITexture Set
	[VisualLogicBlock("texture", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
	[VisualLogicBlockDescription(@"Sets texture (Texture) property of GUITexture")]
	public class GUITexturetextureSet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable textureIn;
		public Variable GUITextureOut;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var GUITexture = GUITextureIn.Value as GUITexture;
			var condition = GUITexture != null;
			
			if (!condition) {
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (condition) {
				// A null textureIn passes the reference cast and is assigned as it is, while a
				// value of another type makes the cast throw.
				GUITexture.texture = (Texture)textureIn.Value;
				GUITextureOut.Value = GUITexture;
				ActivateTrigger ();
				return;
			}
		}
	}
	#endregion
}
