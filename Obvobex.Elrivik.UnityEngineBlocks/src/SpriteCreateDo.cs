/*
 * Builds a Sprite from seven inputs with the seven-argument Sprite.Create, stores it in result and
 * mirrors every input onto its matching output. The runtime calls In, and the triggers it fires
 * then continue the graph.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Create", "UnityEngine/Sprite", ParentName = "Sprite Do")]
	[VisualLogicBlockDescription("Sprite.Create()\r\n\r\nInput parameters:\r\n - texture (Texture2D)\r\n - rect (Rect)\r\n - pivot (Vector2)\r\n - pixelsPerUnit (Single)\r\n - extrude (UInt32)\r\n - meshType (SpriteMeshType)\r\n - border (Vector4)\r\n\r\nOutput parameters:\r\n - texture (Texture2D)\r\n - rect (Rect)\r\n - pivot (Vector2)\r\n - pixelsPerUnit (Single)\r\n - extrude (UInt32)\r\n - meshType (SpriteMeshType)\r\n - border (Vector4)\r\n - result (Sprite)\r\n")]
	public class SpriteCreateDo : LogicBlock
	{
		public Variable textureIn;

		public Variable textureOut;

		public Variable rectIn;

		public Variable rectOut;

		public Variable pivotIn;

		public Variable pivotOut;

		public Variable pixelsPerUnitIn;

		public Variable pixelsPerUnitOut;

		public Variable extrudeIn;

		public Variable extrudeOut;

		public Variable meshTypeIn;

		public Variable meshTypeOut;

		public Variable borderIn;

		public Variable borderOut;

		public Variable result;

		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// Each input Value is cast straight to its parameter type with no null or type check. Only
		/// Exit is registered, so this block has no Error trigger to report a bad input.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			//Sprite.Create()
			result.Value = UnityEngine.Sprite.Create((Texture2D)textureIn.Value, 
				(Rect)rectIn.Value, 
				(Vector2)pivotIn.Value, 
				(float)pixelsPerUnitIn.Value, 
				(uint)extrudeIn.Value, 
				(SpriteMeshType)meshTypeIn.Value, 
				(Vector4)borderIn.Value);

			// These are copied after Create returns, so each pass-through output matches the value
			// that built result.
			textureOut.Value = textureIn.Value;
			rectOut.Value = rectIn.Value;
			pivotOut.Value = pivotIn.Value;
			pixelsPerUnitOut.Value = pixelsPerUnitIn.Value;
			extrudeOut.Value = extrudeIn.Value;
			meshTypeOut.Value = meshTypeIn.Value;
			borderOut.Value = borderIn.Value;

			// Both trigger calls come after every output is written, so blocks fired from them
			// read finished values.
			ActivateTrigger();
			ActivateCustomTriggers();

			return;
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
