/*
 * Exposes single UnityEngine RenderTexture calls and overloads as visual logic blocks, one class
 * per call. Each block's In entry trigger reads its input Variables and casts their Value to the
 * Unity parameter types. It then makes the call, writes any result and copies the inputs to
 * matching Out variables, and only after that activates a trigger so the graph moves on. Most
 * blocks that act on an instance test it with an as-cast and send a missing instance to an Error
 * trigger with a message. The boolean-returning calls instead branch to TRUE or FALSE on the
 * answer. Textures from the GetTemporary blocks come from Unity's temporary pool and are meant to
 * go back through the ReleaseTemporary block.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Wraps the four-argument GetTemporary overload, which takes width, height, depth buffer bits
	/// and a RenderTextureFormat. The two sibling classes below first drop format, then depth
	/// buffer.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetTemporary()

Input parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)
 - format (RenderTextureFormat)

Output parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)
 - format (RenderTextureFormat)
 - result (RenderTexture)
")]
	[VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureGetTemporaryDo2 : LogicBlock
	{
	    /// <summary>
	    /// Each In/Out pair carries one value. In is read for the call, and Out receives a copy
	    /// afterwards so later blocks can reuse the argument without wiring back to its source.
	    /// </summary>
	    [Parameter(VariableType.In, typeof(int), Name="width")]
	    public Variable widthIn;
	    [Parameter(VariableType.Out, typeof(int), Name="width")]
	    public Variable widthOut;
	    [Parameter(VariableType.In, typeof(int), Name="height")]
	    public Variable heightIn;
	    [Parameter(VariableType.Out, typeof(int), Name="height")]
	    public Variable heightOut;
		public Variable	depthBufferIn;
		public Variable	depthBufferOut;
		public Variable	formatIn;
		public Variable	formatOut;
		/// <summary>
		/// Receives the pooled RenderTexture returned by Unity; it belongs to the temporary pool
		/// until handed back through the ReleaseTemporary block.
		/// </summary>
		public Variable result;
		/// <summary>
		/// Registers the single Exit output. Unlike the instance blocks further down, there is no
		/// Error trigger, and no input is checked before the call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		    // Each cast expects the input to already hold that type. For example, width 256,
		    // height 256 and depthBuffer 16 request a 256x256 texture with a 16-bit depth buffer.
		    result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value, (int)depthBufferIn.Value, (RenderTextureFormat)formatIn.Value);
		    // Outputs are copied only after the call returns, and the triggers come after all of
		    // them, so anything downstream sees result and every pass-through value already set.
		    widthOut.Value = widthIn.Value;
		    heightOut.Value = heightIn.Value;
			depthBufferOut.Value = depthBufferIn.Value;
			formatOut.Value = formatIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returns true so the block opts into custom triggers, matching the ActivateCustomTriggers
		/// call at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	
	/// <summary>
	/// Same as the block above but calls the three-argument overload, so no format is passed and
	/// Unity uses its default format.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetTemporary()

Input parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)

Output parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)
 - result (RenderTexture)
")]
	[VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureGetTemporaryDo3 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof(int), Name="width")]
	    public Variable widthIn;
	    [Parameter(VariableType.Out, typeof(int), Name="width")]
	    public Variable widthOut;
	    [Parameter(VariableType.In, typeof(int), Name="height")]
	    public Variable heightIn;
	    [Parameter(VariableType.Out, typeof(int), Name="height")]
	    public Variable heightOut;
		public Variable	depthBufferIn;
		public Variable	depthBufferOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		    // depthBuffer 0 gives a temporary texture with no depth buffer; 24 gives one with a
		    // 24-bit depth buffer, as in the four-argument block.
		    result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value, (int)depthBufferIn.Value);
		    widthOut.Value = widthIn.Value;
		    heightOut.Value = heightIn.Value;
			depthBufferOut.Value = depthBufferIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	
	/// <summary>
	/// Two-argument overload: only width and height are passed, so depth buffer and format come
	/// from the overload's defaults.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetTemporary()

Input parameters:
 - width (Int32)
 - height (Int32)

Output parameters:
 - width (Int32)
 - height (Int32)
 - result (RenderTexture)
")]
	[VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureGetTemporaryDo4 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof(int), Name="width")]
	    public Variable widthIn;
	    [Parameter(VariableType.Out, typeof(int), Name="width")]
	    public Variable widthOut;
	    [Parameter(VariableType.In, typeof(int), Name="height")]
	    public Variable heightIn;
	    [Parameter(VariableType.Out, typeof(int), Name="height")]
	    public Variable heightOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		    // For width 512 and height 256 this yields a 512x256 temporary texture, and both
		    // inputs are echoed to the Out variables afterwards.
		    result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value);
		    widthOut.Value = widthIn.Value;
		    heightOut.Value = heightIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	
	/// <summary>
	/// Returns a texture obtained from a GetTemporary block to Unity's temporary pool.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.ReleaseTemporary()

Input parameters:
 - temp (RenderTexture)

Output parameters:
 - temp (RenderTexture)
")]
	[VisualLogicBlock("ReleaseTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureReleaseTemporaryDo : LogicBlock
	{
		public Variable	tempIn;
		public Variable	tempOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		    // The reference is still copied to tempOut after the texture has gone back to the
		    // pool, so a block reading tempOut holds a texture Unity may hand out again.
		    RenderTexture.ReleaseTemporary((RenderTexture)tempIn.Value);
			tempOut.Value = tempIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	
	/// <summary>
	/// Static query on whether the given texture has a stencil buffer; the answer both lands in
	/// result and picks the TRUE or FALSE branch.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.SupportsStencil()

Input parameters:
 - rt (RenderTexture)

Output parameters:
 - rt (RenderTexture)
 - result (Boolean)
")]
	[VisualLogicBlock("SupportsStencil", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureSupportsStencilDo : LogicBlock
	{
		public Variable	rtIn;
		public Variable	rtOut;
	    [Parameter(VariableType.Out, typeof(bool), Name="result")]
	    public Variable result;
		/// <summary>
		/// TRUE and FALSE stand in place of Exit here, giving one route per answer.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		    // rtOut is written before either trigger fires, so both branches can read the texture.
		    result.Value = RenderTexture.SupportsStencil((RenderTexture)rtIn.Value);
			rtOut.Value = rtIn.Value;
		    if((bool)result.Value)
		    {
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	
	/// <summary>
	/// Calls Create on the instance, which makes Unity allocate the texture's hardware resource. A
	/// true return goes to TRUE and false goes to FALSE.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.Create()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Boolean)
")]
	[VisualLogicBlock("Create", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureCreateDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	    [Parameter(VariableType.Out, typeof(bool), Name="result")]
	    public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		    // A direct cast is used here rather than the as-cast check of the Error-routed blocks,
		    // and this block registers no Error output.
		    RenderTexture instance_RenderTexture = (RenderTexture)RenderTextureIn.Value;
		    
		    result.Value = instance_RenderTexture.Create();
		    if((bool)result.Value)
		    {
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	
	/// <summary>
	/// Frees the hardware resource behind a RenderTexture instance; the object itself remains, and
	/// result passes it on.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.Release()

Input parameters:
 - RenderTexture Instance (RenderTexture)

")]
	[VisualLogicBlock("Release", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureReleaseDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    // The as-cast yields null both when the input is empty and when it holds something
		    // other than a RenderTexture, so both cases take the Error path.
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        // Returning here skips the Unity call, leaves result as it was from any earlier
		        // run, and never activates the normal trigger.
		        return;
		    }
		    instance_RenderTexture.Release();
		    // On success, result holds the same instance so a following block can keep working
		    // with it.
		    result.Value = instance_RenderTexture;
		    ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Reports whether the instance's hardware resource currently exists, as Create makes it and
	/// Release frees it. The answer picks TRUE or FALSE.
	/// </summary>
	[VisualLogicBlock("IsCreated", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	[VisualLogicBlockDescription(@"RenderTexture.IsCreated()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Boolean)
")]
	public class RenderTextureIsCreatedDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	    [Parameter(VariableType.Out, typeof(bool), Name="result")]
	    public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		    // As in the Create block, a direct cast is used and there is no Error output.
		    RenderTexture instance_RenderTexture = (RenderTexture)RenderTextureIn.Value;
		    
		    result.Value = instance_RenderTexture.IsCreated();
		    if((bool)result.Value)
		    {
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	
	/// <summary>
	/// Calls the parameterless DiscardContents, telling Unity the current contents need not be
	/// preserved. The overload below chooses color and depth separately.
	/// </summary>
	[VisualLogicBlock("DiscardContents", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	[VisualLogicBlockDescription(@"RenderTexture.DiscardContents()

Input parameters:
 - RenderTexture Instance (RenderTexture)

")]
	public class RenderTextureDiscardContentsDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    // Once past the null check, the call runs and result receives the same instance so the
		    // graph can keep using it.
		    instance_RenderTexture.DiscardContents();
		    result.Value = instance_RenderTexture;
		    ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Overload taking two flags, discardColor and discardDepth, which pick which buffers' contents
	/// may be dropped. For example, true and false discard color but keep depth.
	/// </summary>
	[VisualLogicBlock("DiscardContents", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	[VisualLogicBlockDescription(@"RenderTexture.DiscardContents()

Input parameters:
 - RenderTexture Instance (RenderTexture)
 - discardColor (Boolean)
 - discardDepth (Boolean)

Output parameters:
 - discardColor (Boolean)
 - discardDepth (Boolean)
")]
	public class RenderTextureDiscardContentsDo1 : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable	discardColorIn;
		public Variable	discardColorOut;
		public Variable	discardDepthIn;
		public Variable	discardDepthOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    // Both flags are cast to bool for the call. The pass-through outputs are copied only
		    // after it returns, so on the Error path they keep their previous values.
		    instance_RenderTexture.DiscardContents((bool)discardColorIn.Value, (bool)discardDepthIn.Value);
			discardColorOut.Value = discardColorIn.Value;
			discardDepthOut.Value = discardDepthIn.Value;
		    result.Value = instance_RenderTexture;
		    ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Calls MarkRestoreExpected on the instance, signalling to Unity that restoring this texture's
	/// previous contents is expected.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.MarkRestoreExpected()

Input parameters:
 - RenderTexture Instance (RenderTexture)

")]
	[VisualLogicBlock("MarkRestoreExpected", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureMarkRestoreExpectedDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    instance_RenderTexture.MarkRestoreExpected();
		    result.Value = instance_RenderTexture;
		    ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Assigns the instance as a global shader texture under propertyName; propertyNameOut echoes
	/// the name after the call.
	/// </summary>
	[VisualLogicBlock("SetGlobalShaderProperty", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	[VisualLogicBlockDescription(@"RenderTexture.SetGlobalShaderProperty()

Input parameters:
 - RenderTexture Instance (RenderTexture)
 - propertyName (String)

Output parameters:
 - propertyName (String)
")]
	public class RenderTextureSetGlobalShaderPropertyDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable	propertyNameIn;
		public Variable	propertyNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    // Only the instance is checked, so a null propertyNameIn still passes through the
		    // string cast and is handed to Unity as is.
		    instance_RenderTexture.SetGlobalShaderProperty((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
		    result.Value = instance_RenderTexture;
		    ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Fetches the texel offset Unity reports for this texture as a Vector2 and stores it in result
	/// before the normal trigger.
	/// </summary>
	[VisualLogicBlock("GetTexelOffset", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	[VisualLogicBlockDescription(@"RenderTexture.GetTexelOffset()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Vector2)
")]
	public class RenderTextureGetTexelOffsetDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	    [Parameter(VariableType.Out, typeof(Vector2), Name="result")]
	    public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    result.Value = instance_RenderTexture.GetTexelOffset();
		    ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// This ParentName, shared with the two blocks after it, groups calls that RenderTexture
	/// inherits from its base types rather than declares itself.
	/// </summary>
	[VisualLogicBlock("GetNativeTexturePtr", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Do")]
	[VisualLogicBlockDescription(@"RenderTexture.GetNativeTexturePtr()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (IntPtr)
")]
	public class RenderTextureGetNativeTexturePtrDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	    [Parameter(VariableType.Out, typeof(IntPtr), Name="result")]
	    public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    // result receives the native graphics-API texture pointer as an IntPtr, whose meaning
		    // depends on the active rendering backend.
		    result.Value = instance_RenderTexture.GetNativeTexturePtr();
		    ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Same pattern as the pointer block, but result receives the native texture ID as an int.
	/// </summary>
	[VisualLogicBlock("GetNativeTextureID", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Do")]
	[VisualLogicBlockDescription(@"RenderTexture.GetNativeTextureID()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Int32)
")]
	public class RenderTextureGetNativeTextureIDDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	    [Parameter(VariableType.Out, typeof(int), Name="result")]
	    public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    result.Value = instance_RenderTexture.GetNativeTextureID();
		    ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// The class carries Obsolete, so referencing it draws a compiler warning. It returns Unity's
	/// instance ID for the object, which is unique per object within a run.
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetInstanceID()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Do")]
	[Obsolete]
	public class RenderTextureGetInstanceIDDo : LogicBlock
	{
		public Variable	RenderTextureIn;
	    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	    [Parameter(VariableType.Out, typeof(int), Name="result")]
	    public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    RenderTexture instance_RenderTexture = RenderTextureIn.Value as RenderTexture;
		    if(instance_RenderTexture == null)
		    {
		        errorMessage.Value = "RenderTexture Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    result.Value = instance_RenderTexture.GetInstanceID();
		    ActivateTrigger();
		}
	}
	
}
