/*
 * Wraps Unity's six-argument RenderTexture.GetTemporary as a graph block. Entering In reads six
 * inputs, takes a texture from Unity's temporary pool into result, copies each input to its
 * matching output, and then fires the plain trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("RenderTexture.GetTemporary()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n - antiAliasing (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n - antiAliasing (Int32)\r\n - result (RenderTexture)\r\n")]
  [VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  public class RenderTextureGetTemporaryDo: LogicBlock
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
    public Variable antiAliasingIn;
    public Variable antiAliasingOut;
    /// <summary>
    /// Holds the pooled texture. Releasing it with RenderTexture.ReleaseTemporary is left to
    /// whatever reads it later.
    /// </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
	[EntryTrigger]
    public void In()
    {
		// The casts assume each variable already holds its exact type. For example, 512, 512, 24,
		// ARGB32, Default, 4 requests a 512x512 texture with a 24-bit depth buffer and 4x
		// multisampling.
		result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value, (int)depthBufferIn.Value, (RenderTextureFormat)formatIn.Value, (RenderTextureReadWrite)readWriteIn.Value, (int)antiAliasingIn.Value);
		// The inputs are echoed unchanged, so downstream blocks can reuse the same values without
		// wiring back to their source.
		widthOut.Value = widthIn.Value;
		heightOut.Value = heightIn.Value;
		depthBufferOut.Value = depthBufferIn.Value;
		formatOut.Value = formatIn.Value;
		readWriteOut.Value = readWriteIn.Value;
		antiAliasingOut.Value = antiAliasingIn.Value;
		// Both trigger calls run only after every output is written, so blocks fired from either
		// one see the new texture.
		ActivateTrigger();
		ActivateCustomTriggers();
      return;
    }
    /// <summary>
    /// Returning true opts this block into the custom triggers that In fires after the plain one.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
