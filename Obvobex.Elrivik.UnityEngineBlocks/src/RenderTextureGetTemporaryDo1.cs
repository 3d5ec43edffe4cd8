/*
 * Same block as the six-argument GetTemporary wrapper, but without an antiAliasing input: In calls
 * Unity's five-argument overload. That overload leaves multisampling at Unity's default of a
 * single sample. The texture lands in result, the five inputs are mirrored to their outputs, and
 * the plain trigger fires before the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("RenderTexture.GetTemporary()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n - result (RenderTexture)\r\n")]
  [VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  public class RenderTextureGetTemporaryDo1: LogicBlock
  {
    [Parameter(VariableType.In, typeof(int), Name="width")]
    public Variable widthIn;
    [Parameter(VariableType.Out, typeof(int), Name="width")]
    public Variable widthOut;
    [Parameter(VariableType.In, typeof(int), Name="height")]
    public Variable heightIn;
    [Parameter(VariableType.Out, typeof(int), Name="height")]
    public Variable heightOut;
    public Variable depthBufferIn;
    public Variable depthBufferOut;
    public Variable formatIn;
    public Variable formatOut;
    public Variable readWriteIn;
    public Variable readWriteOut;
    /// <summary>
    /// The pooled texture from GetTemporary. Giving it back with RenderTexture.ReleaseTemporary is
    /// left to later blocks.
    /// </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
	[EntryTrigger]
    public void In()
    {
		// For example, 256, 256, 0, ARGB32, Linear gives a 256x256 texture with no depth buffer.
		// Each cast expects the variable to hold exactly that type.
		result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value, (int)depthBufferIn.Value, (RenderTextureFormat)formatIn.Value, (RenderTextureReadWrite)readWriteIn.Value);
		// The mirrored outputs are written after the call and before either trigger fires.
		widthOut.Value = widthIn.Value;
		heightOut.Value = heightIn.Value;
		depthBufferOut.Value = depthBufferIn.Value;
		formatOut.Value = formatIn.Value;
		readWriteOut.Value = readWriteIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
      return;
    }
    /// <summary>
    /// True makes the runtime treat this block as having custom triggers, which In fires through
    /// ActivateCustomTriggers.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
