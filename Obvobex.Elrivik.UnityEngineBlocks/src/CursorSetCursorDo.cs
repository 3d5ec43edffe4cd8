/*
 * Calls Cursor.SetCursor with a texture, hotspot and mode read from input variables, then copies
 * each input to its matching output and calls ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("SetCursor", 
    "UnityEngine/Cursor",
		ParentName = "Cursor Do")]
  [VisualLogicBlockDescription("Cursor.SetCursor()\r\n\r\nInput parameters:\r\n - texture (Texture2D)\r\n - hotspot (Vector2)\r\n - cursorMode (CursorMode)\r\n\r\nOutput parameters:\r\n - texture (Texture2D)\r\n - hotspot (Vector2)\r\n - cursorMode (CursorMode)\r\n")]
  public class CursorSetCursorDo : LogicBlock
  {
    public Variable textureIn;

    public Variable textureOut;

    public Variable hotspotIn;

    public Variable hotspotOut;

    public Variable cursorModeIn;

    public Variable cursorModeOut;

    /// <summary>
    /// Returning true opts this block into custom triggers, which In fires through
    /// ActivateCustomTriggers after the unnamed trigger.
    /// </summary>
    public override Boolean GetUseCustomTriggers()
    {
      return true;
    }

    public override void OnInitializeDefaultData()
    {
			// Register output triggers here...
			RegisterOutputTrigger("Exit");
    }

		[EntryTrigger]
    public void In()
    {
      // Hotspot and mode are unboxed, so a null or wrongly typed value throws here, before any
      // output is written or any trigger fires.
      UnityEngine.Cursor.SetCursor(
				(Texture2D)textureIn.Value, 
				(Vector2)hotspotIn.Value, 
				(CursorMode)cursorModeIn.Value);
      textureOut.Value = textureIn.Value;
      hotspotOut.Value = hotspotIn.Value;
      cursorModeOut.Value = cursorModeIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
