using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Graphics.DrawTexture block
/// 
/// Input parameters:
///  - screenRect (Rect)
///  - texture (Texture)
///  - sourceRect (Rect)
///  - leftBorder (Int32)
///  - rightBorder (Int32)
///  - topBorder (Int32)
///  - bottomBorder (Int32)
///  - color (Color)
///  - mat (Material)
/// 
/// Output parameters:
///  - screenRect (Rect)
///  - texture (Texture)
///  - sourceRect (Rect)
///  - leftBorder (Int32)
///  - rightBorder (Int32)
///  - topBorder (Int32)
///  - bottomBorder (Int32)
///  - color (Color)
///  - mat (Material)
/// 
/// </summary>
[VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName="Graphics Do")]
[VisualLogicBlockDescription(
@"Graphics.DrawTexture()

Input parameters:
 - screenRect (Rect)
 - texture (Texture)
 - sourceRect (Rect)
 - leftBorder (Int32)
 - rightBorder (Int32)
 - topBorder (Int32)
 - bottomBorder (Int32)
 - color (Color)
 - mat (Material)

Output parameters:
 - screenRect (Rect)
 - texture (Texture)
 - sourceRect (Rect)
 - leftBorder (Int32)
 - rightBorder (Int32)
 - topBorder (Int32)
 - bottomBorder (Int32)
 - color (Color)
 - mat (Material)
")]

public class GraphicsDrawTextureDo7 : LogicBlock
{

//  - screenRect (Rect)
[Parameter(VariableType.Input, typeof(Rect), Name="screenRect")]
public Variable screenRectIn;

/// <summary>
/// The output mirrors the input only after the draw call returns, so a failing call leaves the
/// previous screenRect on this output.
/// </summary>
[Parameter(VariableType.Output, typeof(Rect), Name="screenRect")]
public Variable screenRectOut;

//  - texture (Texture)

public Variable textureIn;
/// <summary>
/// Texture is cast directly, so a value of another type throws InvalidCastException before any
/// output is written or any trigger fires.
/// </summary>
public Variable textureOut;

//  - sourceRect (Rect)

public Variable sourceRectIn;
/// <summary>
/// Rect is a struct, so unboxing a null or non-Rect value throws rather than drawing with an empty
/// rectangle.
/// </summary>
public Variable sourceRectOut;

//  - leftBorder (Int32)

public Variable leftBorderIn;
/// <summary>
/// Border values are unboxed straight to Int32; a boxed long or float here throws instead of being
/// converted.
/// </summary>
public Variable leftBorderOut;

//  - rightBorder (Int32)

public Variable rightBorderIn;
public Variable rightBorderOut;

//  - topBorder (Int32)

public Variable topBorderIn;
public Variable topBorderOut;

//  - bottomBorder (Int32)

public Variable bottomBorderIn;
public Variable bottomBorderOut;

//  - color (Color)
[Parameter(VariableType.Input, typeof(Color), Name="color")]
public Variable colorIn;

[Parameter(VariableType.Output, typeof(Color), Name="color")]
public Variable colorOut;

//  - mat (Material)

public Variable matIn;
public Variable matOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	// Only Exit is registered; this block has no Error trigger, so exceptions from the casts or
	// the draw call propagate to the caller.
	RegisterOutputTrigger("Exit");
}

/// <summary>
/// Order matters: draw first, copy inputs to outputs second, fire triggers last, so downstream
/// blocks read outputs that match the call just made.
/// </summary>
[EntryTrigger]
public void In()
{
	  // Argument order must stay screenRect, texture, sourceRect, left, right, top, bottom, color,
	  // mat to match this DrawTexture overload.
	  UnityEngine.Graphics.DrawTexture((UnityEngine.Rect)screenRectIn.Value, (UnityEngine.Texture)textureIn.Value, (UnityEngine.Rect)sourceRectIn.Value, (System.Int32)leftBorderIn.Value, (System.Int32)rightBorderIn.Value, (System.Int32)topBorderIn.Value, (System.Int32)bottomBorderIn.Value, (UnityEngine.Color)colorIn.Value, (UnityEngine.Material)matIn.Value);
	  screenRectOut.Value = screenRectIn.Value;
	  textureOut.Value = textureIn.Value;
	  sourceRectOut.Value = sourceRectIn.Value;
	  leftBorderOut.Value = leftBorderIn.Value;
	  rightBorderOut.Value = rightBorderIn.Value;
	  topBorderOut.Value = topBorderIn.Value;
	  bottomBorderOut.Value = bottomBorderIn.Value;
	  colorOut.Value = colorIn.Value;
	  matOut.Value = matIn.Value;
		// ActivateTrigger with no name fires the default exit trigger; ActivateCustomTriggers then
		// fires any custom ones because GetUseCustomTriggers returns true.
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	// Always true, so every entry into In also runs ActivateCustomTriggers.
	return true;
}

}
// end GraphicsDrawTextureDo7


/// <summary>
/// Graphics.Blit block
/// 
/// Input parameters:
///  - source (Texture)
///  - dest (RenderTexture)
/// 
/// Output parameters:
///  - source (Texture)
///  - dest (RenderTexture)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.Blit()

Input parameters:
 - source (Texture)
 - dest (RenderTexture)

Output parameters:
 - source (Texture)
 - dest (RenderTexture)
")]
[VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsBlitDo : LogicBlock
{

//  - source (Texture)

public Variable sourceIn;
/// <summary>
/// Outputs are the same references as the inputs, so downstream blocks see the same texture object,
/// not a copy.
/// </summary>
public Variable sourceOut;

//  - dest (RenderTexture)

public Variable destIn;
public Variable destOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	// No Error trigger is registered, so a bad cast or a failing Blit stops the flow with an
	// exception and Exit does not fire.
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // The casts choose the overload: Texture and RenderTexture select Blit(source, dest).
	  UnityEngine.Graphics.Blit((UnityEngine.Texture)sourceIn.Value, (UnityEngine.RenderTexture)destIn.Value);
	  sourceOut.Value = sourceIn.Value;
	  destOut.Value = destIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsBlitDo


/// <summary>
/// Graphics.Blit block
/// 
/// Input parameters:
///  - source (Texture)
///  - dest (RenderTexture)
///  - mat (Material)
/// 
/// Output parameters:
///  - source (Texture)
///  - dest (RenderTexture)
///  - mat (Material)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.Blit()

Input parameters:
 - source (Texture)
 - dest (RenderTexture)
 - mat (Material)

Output parameters:
 - source (Texture)
 - dest (RenderTexture)
 - mat (Material)
")]
[VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsBlitDo1 : LogicBlock
{

//  - source (Texture)

public Variable sourceIn;
public Variable sourceOut;

//  - dest (RenderTexture)

public Variable destIn;
public Variable destOut;

//  - mat (Material)

public Variable matIn;
public Variable matOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // The three-argument cast list selects Blit(source, dest, mat); changing a cast type can
	  // silently bind a different overload.
	  UnityEngine.Graphics.Blit((UnityEngine.Texture)sourceIn.Value, (UnityEngine.RenderTexture)destIn.Value, (UnityEngine.Material)matIn.Value);
	  sourceOut.Value = sourceIn.Value;
	  destOut.Value = destIn.Value;
	  matOut.Value = matIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsBlitDo1


/// <summary>
/// Graphics.Blit block
/// 
/// Input parameters:
///  - source (Texture)
///  - dest (RenderTexture)
///  - mat (Material)
///  - pass (Int32)
/// 
/// Output parameters:
///  - source (Texture)
///  - dest (RenderTexture)
///  - mat (Material)
///  - pass (Int32)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.Blit()

Input parameters:
 - source (Texture)
 - dest (RenderTexture)
 - mat (Material)
 - pass (Int32)

Output parameters:
 - source (Texture)
 - dest (RenderTexture)
 - mat (Material)
 - pass (Int32)
")]
[VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsBlitDo2 : LogicBlock
{

//  - source (Texture)

public Variable sourceIn;
public Variable sourceOut;

//  - dest (RenderTexture)

public Variable destIn;
public Variable destOut;

//  - mat (Material)

public Variable matIn;
public Variable matOut;

//  - pass (Int32)

public Variable passIn;
public Variable passOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // pass is unboxed to Int32; a missing value makes the unbox throw before Blit runs.
	  UnityEngine.Graphics.Blit((UnityEngine.Texture)sourceIn.Value, (UnityEngine.RenderTexture)destIn.Value, (UnityEngine.Material)matIn.Value, (System.Int32)passIn.Value);
	  sourceOut.Value = sourceIn.Value;
	  destOut.Value = destIn.Value;
	  matOut.Value = matIn.Value;
	  passOut.Value = passIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsBlitDo2


/// <summary>
/// Graphics.Blit block
/// 
/// Input parameters:
///  - source (Texture)
///  - mat (Material)
/// 
/// Output parameters:
///  - source (Texture)
///  - mat (Material)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.Blit()

Input parameters:
 - source (Texture)
 - mat (Material)

Output parameters:
 - source (Texture)
 - mat (Material)
")]
[VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsBlitDo3 : LogicBlock
{

//  - source (Texture)

public Variable sourceIn;
public Variable sourceOut;

//  - mat (Material)

public Variable matIn;
public Variable matOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // With no dest argument, this overload takes the Blit form without a destination texture.
	  UnityEngine.Graphics.Blit((UnityEngine.Texture)sourceIn.Value, (UnityEngine.Material)matIn.Value);
	  sourceOut.Value = sourceIn.Value;
	  matOut.Value = matIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsBlitDo3


/// <summary>
/// Graphics.Blit block
/// 
/// Input parameters:
///  - source (Texture)
///  - mat (Material)
///  - pass (Int32)
/// 
/// Output parameters:
///  - source (Texture)
///  - mat (Material)
///  - pass (Int32)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.Blit()

Input parameters:
 - source (Texture)
 - mat (Material)
 - pass (Int32)

Output parameters:
 - source (Texture)
 - mat (Material)
 - pass (Int32)
")]
[VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsBlitDo4 : LogicBlock
{

//  - source (Texture)

public Variable sourceIn;
public Variable sourceOut;

//  - mat (Material)

public Variable matIn;
public Variable matOut;

//  - pass (Int32)

public Variable passIn;
public Variable passOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // Same as the two-argument form with an explicit pass index unboxed from passIn.
	  UnityEngine.Graphics.Blit((UnityEngine.Texture)sourceIn.Value, (UnityEngine.Material)matIn.Value, (System.Int32)passIn.Value);
	  sourceOut.Value = sourceIn.Value;
	  matOut.Value = matIn.Value;
	  passOut.Value = passIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsBlitDo4


/// <summary>
/// Graphics.BlitMultiTap block
/// 
/// Input parameters:
///  - source (Texture)
///  - dest (RenderTexture)
///  - mat (Material)
///  - offsets (Vector2[])
/// 
/// Output parameters:
///  - source (Texture)
///  - dest (RenderTexture)
///  - mat (Material)
///  - offsets (Vector2[])
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.BlitMultiTap()

Input parameters:
 - source (Texture)
 - dest (RenderTexture)
 - mat (Material)
 - offsets (Vector2[])

Output parameters:
 - source (Texture)
 - dest (RenderTexture)
 - mat (Material)
 - offsets (Vector2[])
")]
[VisualLogicBlock("BlitMultiTap", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsBlitMultiTapDo : LogicBlock
{

//  - source (Texture)

public Variable sourceIn;
public Variable sourceOut;

//  - dest (RenderTexture)

public Variable destIn;
public Variable destOut;

//  - mat (Material)

public Variable matIn;
public Variable matOut;

//  - offsets (Vector2[])

public Variable offsetsIn;
public Variable offsetsOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // offsets is cast to Vector2[] as is; the array reference, not a copy, is passed on to
	  // offsetsOut.
	  UnityEngine.Graphics.BlitMultiTap((UnityEngine.Texture)sourceIn.Value, (UnityEngine.RenderTexture)destIn.Value, (UnityEngine.Material)matIn.Value, (UnityEngine.Vector2[])offsetsIn.Value);
	  sourceOut.Value = sourceIn.Value;
	  destOut.Value = destIn.Value;
	  matOut.Value = matIn.Value;
	  offsetsOut.Value = offsetsIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsBlitMultiTapDo


/// <summary>
/// Graphics.SetRenderTarget block
/// 
/// Input parameters:
///  - rt (RenderTexture)
/// 
/// Output parameters:
///  - rt (RenderTexture)
/// 
/// </summary>
[VisualLogicBlock("SetRenderTarget", "UnityEngine/Graphics", ParentName="Graphics Do")]
[VisualLogicBlockDescription(
@"Graphics.SetRenderTarget()

Input parameters:
 - rt (RenderTexture)

Output parameters:
 - rt (RenderTexture)
")]
public class GraphicsSetRenderTargetDo : LogicBlock
{

//  - rt (RenderTexture)

public Variable rtIn;
public Variable rtOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // Only the RenderTexture overload is chosen here; the buffer-based variants are separate
	  // blocks below.
	  UnityEngine.Graphics.SetRenderTarget((UnityEngine.RenderTexture)rtIn.Value);
	  rtOut.Value = rtIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsSetRenderTargetDo


/// <summary>
/// Graphics.SetRenderTarget block
/// 
/// Input parameters:
///  - rt (RenderTexture)
///  - mipLevel (Int32)
/// 
/// Output parameters:
///  - rt (RenderTexture)
///  - mipLevel (Int32)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.SetRenderTarget()

Input parameters:
 - rt (RenderTexture)
 - mipLevel (Int32)

Output parameters:
 - rt (RenderTexture)
 - mipLevel (Int32)
")]
[VisualLogicBlock("SetRenderTarget", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsSetRenderTargetDo1 : LogicBlock
{

//  - rt (RenderTexture)

public Variable rtIn;
public Variable rtOut;

//  - mipLevel (Int32)

public Variable mipLevelIn;
public Variable mipLevelOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // mipLevel is unboxed to Int32; a null value throws before the render target changes.
	  UnityEngine.Graphics.SetRenderTarget((UnityEngine.RenderTexture)rtIn.Value, (System.Int32)mipLevelIn.Value);
	  rtOut.Value = rtIn.Value;
	  mipLevelOut.Value = mipLevelIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsSetRenderTargetDo1


/// <summary>
/// Graphics.SetRenderTarget block
/// 
/// Input parameters:
///  - rt (RenderTexture)
///  - mipLevel (Int32)
///  - face (CubemapFace)
/// 
/// Output parameters:
///  - rt (RenderTexture)
///  - mipLevel (Int32)
///  - face (CubemapFace)
/// 
/// </summary>
[VisualLogicBlock("SetRenderTarget", "UnityEngine/Graphics", ParentName="Graphics Do")]
[VisualLogicBlockDescription(
@"Graphics.SetRenderTarget()

Input parameters:
 - rt (RenderTexture)
 - mipLevel (Int32)
 - face (CubemapFace)

Output parameters:
 - rt (RenderTexture)
 - mipLevel (Int32)
 - face (CubemapFace)
")]
public class GraphicsSetRenderTargetDo2 : LogicBlock
{

//  - rt (RenderTexture)

public Variable rtIn;
public Variable rtOut;

//  - mipLevel (Int32)

public Variable mipLevelIn;
public Variable mipLevelOut;

//  - face (CubemapFace)

public Variable faceIn;
public Variable faceOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // face is unboxed to CubemapFace, so the stored value must already be that enum type, not a
	  // plain int.
	  UnityEngine.Graphics.SetRenderTarget((UnityEngine.RenderTexture)rtIn.Value, (System.Int32)mipLevelIn.Value, (UnityEngine.CubemapFace)faceIn.Value);
	  rtOut.Value = rtIn.Value;
	  mipLevelOut.Value = mipLevelIn.Value;
	  faceOut.Value = faceIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsSetRenderTargetDo2


/// <summary>
/// Graphics.SetRenderTarget block
/// 
/// Input parameters:
///  - colorBuffer (RenderBuffer)
///  - depthBuffer (RenderBuffer)
/// 
/// Output parameters:
///  - colorBuffer (RenderBuffer)
///  - depthBuffer (RenderBuffer)
/// 
/// </summary>
[VisualLogicBlock("SetRenderTarget", "UnityEngine/Graphics", ParentName="Graphics Do")]
[VisualLogicBlockDescription(
@"Graphics.SetRenderTarget()

Input parameters:
 - colorBuffer (RenderBuffer)
 - depthBuffer (RenderBuffer)

Output parameters:
 - colorBuffer (RenderBuffer)
 - depthBuffer (RenderBuffer)
")]
public class GraphicsSetRenderTargetDo3 : LogicBlock
{

//  - colorBuffer (RenderBuffer)

public Variable colorBufferIn;
public Variable colorBufferOut;

//  - depthBuffer (RenderBuffer)

public Variable depthBufferIn;
public Variable depthBufferOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // RenderBuffer is a struct; unboxing a null value throws rather than passing a default
	  // buffer.
	  UnityEngine.Graphics.SetRenderTarget((UnityEngine.RenderBuffer)colorBufferIn.Value, (UnityEngine.RenderBuffer)depthBufferIn.Value);
	  colorBufferOut.Value = colorBufferIn.Value;
	  depthBufferOut.Value = depthBufferIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsSetRenderTargetDo3


/// <summary>
/// Graphics.SetRenderTarget block
/// 
/// Input parameters:
///  - colorBuffers (RenderBuffer[])
///  - depthBuffer (RenderBuffer)
/// 
/// Output parameters:
///  - colorBuffers (RenderBuffer[])
///  - depthBuffer (RenderBuffer)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.SetRenderTarget()

Input parameters:
 - colorBuffers (RenderBuffer[])
 - depthBuffer (RenderBuffer)

Output parameters:
 - colorBuffers (RenderBuffer[])
 - depthBuffer (RenderBuffer)
")]
[VisualLogicBlock("SetRenderTarget", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsSetRenderTargetDo4 : LogicBlock
{

//  - colorBuffers (RenderBuffer[])

public Variable colorBuffersIn;
public Variable colorBuffersOut;

//  - depthBuffer (RenderBuffer)

public Variable depthBufferIn;
public Variable depthBufferOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // colorBuffers is cast as a RenderBuffer[] array and passed through by reference.
	  UnityEngine.Graphics.SetRenderTarget((UnityEngine.RenderBuffer[])colorBuffersIn.Value, (UnityEngine.RenderBuffer)depthBufferIn.Value);
	  colorBuffersOut.Value = colorBuffersIn.Value;
	  depthBufferOut.Value = depthBufferIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsSetRenderTargetDo4


/// <summary>
/// Graphics.SetRandomWriteTarget block
/// 
/// Input parameters:
///  - index (Int32)
///  - uav (RenderTexture)
/// 
/// Output parameters:
///  - index (Int32)
///  - uav (RenderTexture)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.SetRandomWriteTarget()

Input parameters:
 - index (Int32)
 - uav (RenderTexture)

Output parameters:
 - index (Int32)
 - uav (RenderTexture)
")]
[VisualLogicBlock("SetRandomWriteTarget", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsSetRandomWriteTargetDo : LogicBlock
{

//  - index (Int32)
[Parameter(VariableType.Input, typeof(System.Int32), Name="index")]
public Variable indexIn;

/// <summary>
/// The index output echoes the input after the call, so it reflects the slot the uav was bound to.
/// </summary>
[Parameter(VariableType.Output, typeof(System.Int32), Name="index")]
public Variable indexOut;

//  - uav (RenderTexture)

public Variable uavIn;
public Variable uavOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // The RenderTexture cast selects this overload; the ComputeBuffer variant is
	  // GraphicsSetRandomWriteTargetDo1.
	  UnityEngine.Graphics.SetRandomWriteTarget((System.Int32)indexIn.Value, (UnityEngine.RenderTexture)uavIn.Value);
	  indexOut.Value = indexIn.Value;
	  uavOut.Value = uavIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsSetRandomWriteTargetDo


/// <summary>
/// Graphics.SetRandomWriteTarget block
/// 
/// Input parameters:
///  - index (Int32)
///  - uav (ComputeBuffer)
/// 
/// Output parameters:
///  - index (Int32)
///  - uav (ComputeBuffer)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics.SetRandomWriteTarget()

Input parameters:
 - index (Int32)
 - uav (ComputeBuffer)

Output parameters:
 - index (Int32)
 - uav (ComputeBuffer)
")]
[VisualLogicBlock("SetRandomWriteTarget", "UnityEngine/Graphics", ParentName="Graphics Do")]
public class GraphicsSetRandomWriteTargetDo1 : LogicBlock
{

//  - index (Int32)
[Parameter(VariableType.Input, typeof(System.Int32), Name="index")]
public Variable indexIn;

[Parameter(VariableType.Output, typeof(System.Int32), Name="index")]
public Variable indexOut;

//  - uav (ComputeBuffer)

public Variable uavIn;
public Variable uavOut;

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // The ComputeBuffer cast selects this overload of SetRandomWriteTarget.
	  UnityEngine.Graphics.SetRandomWriteTarget((System.Int32)indexIn.Value, (UnityEngine.ComputeBuffer)uavIn.Value);
	  indexOut.Value = indexIn.Value;
	  uavOut.Value = uavIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsSetRandomWriteTargetDo1


/// <summary>
/// Graphics.ClearRandomWriteTargets block
/// </summary>
[VisualLogicBlock("ClearRandomWriteTargets", "UnityEngine/Graphics", ParentName="Graphics Do")]
[VisualLogicBlockDescription(
@"Graphics.ClearRandomWriteTargets()

"
)]
public class GraphicsClearRandomWriteTargetsDo : LogicBlock
{

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
}

[EntryTrigger]
public void In()
{
	  // Takes no inputs and writes no outputs; it only makes the call and fires the triggers.
	  UnityEngine.Graphics.ClearRandomWriteTargets();
		ActivateTrigger();
		ActivateCustomTriggers();
}

/// <summary>
/// GetUseCustomTriggers addition
/// </summary>
/// <returns>True if custom triggers defined</returns>
public override bool GetUseCustomTriggers()
{
	return true;
}

}
// end GraphicsClearRandomWriteTargetsDo


/// <summary>
/// Graphics Constructor
/// 
/// Output parameters:
///  - result (Instance of Graphics)
///  - errorMessage (String)
/// 
/// </summary>
[VisualLogicBlockDescription(
@"Graphics Constructor

Output parameters:
 - result (Instance of Graphics)
 - errorMessage (String)
")]
[VisualLogicBlock("Instance", "UnityEngine/Graphics", ParentName="Graphics Create")]
public class GraphicsConstructor : LogicBlock
{

//  - result (Instance of Graphics)
public Variable result;

//  - errorMessage (String)
[Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
public Variable errorMessage;  


/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
	// Unlike the other blocks here, this one registers Error and routes construction failures to
	// it.
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In()
{
// Any exception from construction is caught, so the flow continues through Error instead of
// stopping.
try
{
	  // Exit fires only after result is assigned, so downstream blocks never see Exit with an
	  // unset result.
	  result.Value = new UnityEngine.Graphics();
	  ActivateTrigger();
}
catch
{
	  // The message is fixed, so the caught exception's own text is not passed on.
	  errorMessage.Value = "Object creation error!"; ActivateTrigger("Error");
}
}

}
// end GraphicsConstructor

}
