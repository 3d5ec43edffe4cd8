/*
 * Wraps Unity's WebCamTexture as visual logic blocks, each exposing one property read, one
 * property write or one method call. Every block follows the same path: In() converts the
 * WebCamTextureIn value to a WebCamTexture, then either writes a message to errorMessage and fires
 * "Error", or does its one operation, writes its outputs and fires the parameterless trigger. Get
 * blocks copy a property into an Out variable. Set blocks write an In variable to the property and
 * pass the texture on through WebCamTextureOut, so several setters can be chained on the same
 * object. Do blocks call a method and put either the texture or the method's return value in
 * result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads anisoLevel fresh on each entry and keeps no copy of it between runs, so every trigger
	/// reports the texture's value at that moment.
	/// </summary>
	[VisualLogicBlockDescription("Return anisoLevel (Int32) property of WebCamTexture")]
	[VisualLogicBlock("anisoLevel", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
	public class WebCamTextureanisoLevelGet : LogicBlock
	{
	
		/// <summary>
		/// Source texture. The Value may hold anything, because In() converts it with `as`. That
		/// yields null for a missing value or for a value of another type instead of throwing.
		/// </summary>
		public Variable WebCamTextureIn;
	
		/// <summary>
		/// Written only on the success path. The error path leaves it untouched.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name = "anisoLevel")]	
	 	public Variable anisolevelOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    /// <summary>
	    /// Registers the named triggers this block can fire. "Error" must stay spelled exactly as
	    /// in the ActivateTrigger("Error") call below, because the two are matched only by string.
	    /// </summary>
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			// With `as`, a wrong-typed input such as a Texture2D ends up on the error path below
			// rather than raising an InvalidCastException.
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			// The local's static type is WebCamTexture, so this comparison uses
			// UnityEngine.Object's overloaded equality. A texture that has already been destroyed
			// therefore counts as null and also takes the error path.
			if (WebCamTextureLocal == null)
			{
				// The message is set before the trigger fires, so blocks wired to "Error" can read
				// it.
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // This line is only reached with a live texture, so reading the property cannot
			    // hit a null reference here.
			    anisolevelOut.Value = WebCamTextureLocal.anisoLevel;
	
				// Fires only after the output is written, so blocks connected to this trigger see
				// the new value.
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Order matters: the property is written first and the texture is republished second, so a
	/// block reading WebCamTextureOut sees the updated level.
	/// </summary>
	[VisualLogicBlock("anisoLevel", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
	[VisualLogicBlockDescription("Sets anisoLevel (Int32) property of WebCamTexture")]
	public class WebCamTextureanisoLevelSet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		/// <summary>
		/// Read only after the texture check passes, so a null texture never reaches this input's
		/// cast.
		/// </summary>
		[Parameter(VariableType.In, typeof(int), Name = "anisoLevel")]
	 	public Variable anisoLevelIn;
	
	    public Variable WebCamTextureOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // When Value holds a boxed object, this cast only unboxes an exact int. A stored 4
			    // sets anisoLevel to 4, but a boxed 4.0f throws InvalidCastException. The
			    // exception then escapes In(), so neither trigger fires and WebCamTextureOut is
			    // not updated.
			    WebCamTextureLocal.anisoLevel = (int)anisoLevelIn.Value;
		
						
				// Hands the same texture on, so a following Set block can use this output as its
				// WebCamTextureIn.
				this.WebCamTextureOut.Value = WebCamTextureLocal;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Reports the texture's current TextureWrapMode as an enum value, without converting it to an
	/// integer.
	/// </summary>
	[VisualLogicBlock("wrapMode", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
	[VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of WebCamTexture")]
	public class WebCamTexturewrapModeGet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.Out, typeof(TextureWrapMode), Name = "wrapMode")]	
	 	public Variable wrapmodeOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // The enum value goes into the output as is, so downstream blocks receive a
			    // TextureWrapMode rather than its number.
			    wrapmodeOut.Value = WebCamTextureLocal.wrapMode;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Changes how sampling outside the 0..1 coordinate range behaves for this texture, then
	/// republishes the texture.
	/// </summary>
	[VisualLogicBlock("wrapMode", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
	[VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of WebCamTexture")]
	public class WebCamTexturewrapModeSet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.In, typeof(TextureWrapMode), Name = "wrapMode")]
	 	public Variable wrapModeIn;
	
	    public Variable WebCamTextureOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // Enum casts do no range check, so any value this cast accepts is handed straight
			    // to Unity's setter. A stored value of an unrelated type throws before the
			    // property changes.
			    WebCamTextureLocal.wrapMode = (TextureWrapMode)wrapModeIn.Value;
		
						
				this.WebCamTextureOut.Value = WebCamTextureLocal;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Reports the texture's mipmap bias as a float.
	/// </summary>
	[VisualLogicBlockDescription("Return mipMapBias (Single) property of WebCamTexture")]
	[VisualLogicBlock("mipMapBias", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
	public class WebCamTexturemipMapBiasGet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.Out, typeof(float), Name = "mipMapBias")]	
	 	public Variable mipmapbiasOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // Copied on every entry, so a later Set of mipMapBias is visible the next time
			    // this block runs.
			    mipmapbiasOut.Value = WebCamTextureLocal.mipMapBias;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Sets the mipmap bias from a float input and passes the texture on.
	/// </summary>
	[VisualLogicBlockDescription("Sets mipMapBias (Single) property of WebCamTexture")]
	[VisualLogicBlock("mipMapBias", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
	public class WebCamTexturemipMapBiasSet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.In, typeof(float), Name = "mipMapBias")]
	 	public Variable mipMapBiasIn;
	
	    public Variable WebCamTextureOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // The cast needs a boxed float. A stored -0.5f sets the bias to -0.5, while a
			    // boxed double 0.5 throws InvalidCastException, leaving the bias unchanged and
			    // firing no trigger.
			    WebCamTextureLocal.mipMapBias = (float)mipMapBiasIn.Value;
		
						
				// Written after the bias is applied, so the chained texture already carries the
				// new bias.
				this.WebCamTextureOut.Value = WebCamTextureLocal;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Read-only property, so this block has no Set counterpart.
	/// </summary>
	[VisualLogicBlockDescription("Return texelSize (Vector2) property of WebCamTexture")]
	[VisualLogicBlock("texelSize", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
	public class WebCamTexturetexelSizeGet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.Out, typeof(Vector2), Name = "texelSize")]	
	 	public Variable texelsizeOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // texelSize is the reciprocal of the texture size. For a 640 by 480 feed it is
			    // (1/640, 1/480), about (0.0015625, 0.0020833). It can change once the camera
			    // starts and reports its real resolution.
			    texelsizeOut.Value = WebCamTextureLocal.texelSize;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// [Obsolete] with no message makes any code that references this class get a compiler warning.
	/// At run time it behaves like the other getters.
	/// </summary>
	[VisualLogicBlockDescription("Return name (String) property of WebCamTexture")]
	[VisualLogicBlock("name", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
	[Obsolete]
	public class WebCamTexturenameGet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.Out, typeof(string), Name = "name")]	
	 	public Variable nameOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // Copies the texture's name string. An unnamed texture gives whatever Unity
			    // returns for it.
			    nameOut.Value = WebCamTextureLocal.name;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Also marked [Obsolete], so code that references it gets a compiler warning. It still renames
	/// the texture and passes it on like the other setters.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
	[VisualLogicBlockDescription("Sets name (String) property of WebCamTexture")]
	[Obsolete]
	public class WebCamTexturenameSet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.In, typeof(string), Name = "name")]
	 	public Variable nameIn;
	
	    public Variable WebCamTextureOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // Casting null to string yields null without throwing, so an empty input passes
			    // null to the name setter. A non-string value such as a number throws
			    // InvalidCastException instead.
			    WebCamTextureLocal.name = (string)nameIn.Value;
		
						
				// Republished after the rename, so a chained getter reads the new name.
				this.WebCamTextureOut.Value = WebCamTextureLocal;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Reports the HideFlags bits currently set on the texture.
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of WebCamTexture")]
	[VisualLogicBlock("hideFlags", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
	[Obsolete]
	public class WebCamTexturehideFlagsGet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]	
	 	public Variable hideflagsOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // HideFlags is a flags enum, so a combination such as DontSave together with
			    // NotEditable comes out as one combined value.
			    hideflagsOut.Value = WebCamTextureLocal.hideFlags;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Obsolete setter that replaces the whole HideFlags value rather than adding or removing
	/// single bits.
	/// </summary>
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of WebCamTexture")]
	[VisualLogicBlock("hideFlags", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
	[Obsolete]
	public class WebCamTexturehideFlagsSet : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
	 	public Variable hideFlagsIn;
	
	    public Variable WebCamTextureOut;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
		
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// validation is OK
			if (WebCamTextureLocal != null)
			{
			    // Assignment overwrites every flag. To add one flag, callers must first combine it
			    // with the value from the Get block, e.g. existing NotEditable plus DontSave.
			    WebCamTextureLocal.hideFlags = (HideFlags)hideFlagsIn.Value;
		
						
				// Republished only after the flags are applied, so a chained block sees the
				// texture in its new state.
				this.WebCamTextureOut.Value = WebCamTextureLocal;
	
				ActivateTrigger();
				return;
			}
									
			
		}
		
	}
	
	/// <summary>
	/// Starts the camera feed on the given texture and outputs that texture as result.
	/// </summary>
	[VisualLogicBlockDescription(@"WebCamTexture.Play()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

")]
	[VisualLogicBlock("Play", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
	public class WebCamTexturePlayDo : LogicBlock
	{
	
		/// <summary>
		/// The same `as` conversion and null check as the property blocks apply, but with a
		/// different error text.
		/// </summary>
		public Variable WebCamTextureIn;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    // Output parameters declarations
	
		public Variable result;
		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
		
			// Wrong-typed and missing inputs both end up null here, so a single check covers both.
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
			// validation
			if (WebCamTextureLocal == null)
			{
				// Note that this message includes "Instance", unlike the property blocks' text.
				// Anything matching on the exact message has to handle both forms.
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// call an instance method
			
			WebCamTextureLocal.Play();
					
			// set outputs
				
			result.Value = WebCamTextureLocal;
		
			// Reached only if Play() returned normally. If it throws, result keeps its previous
			// value and no trigger fires.
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Pauses the feed and outputs the same texture, so it can go straight into a Play block to
	/// resume.
	/// </summary>
	[VisualLogicBlock("Pause", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
	[VisualLogicBlockDescription(@"WebCamTexture.Pause()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

")]
	public class WebCamTexturePauseDo : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    // Output parameters declarations
	
		public Variable result;
		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
		
			// Validation happens before any call, so Pause() is never invoked on a missing or
			// destroyed texture.
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
			// validation
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// call an instance method
			
			WebCamTextureLocal.Pause();
					
			// set outputs
				
			result.Value = WebCamTextureLocal;
		
			// result is already set to the paused texture when this fires.
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Stops the camera feed and passes the texture on.
	/// </summary>
	[VisualLogicBlock("Stop", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
	[VisualLogicBlockDescription(@"WebCamTexture.Stop()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

")]
	public class WebCamTextureStopDo : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    // Output parameters declarations
	
		public Variable result;
		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
		
			// A destroyed texture compares equal to null, so Stop() is skipped for it and the
			// "Error" trigger fires instead.
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
			// validation
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// call an instance method
			
			WebCamTextureLocal.Stop();
					
			// set outputs
				
			result.Value = WebCamTextureLocal;
		
			// Fires after result is written, matching the order used by Play and Pause.
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Calls MarkNonReadable on the texture and outputs it.
	/// </summary>
	[VisualLogicBlock("MarkNonReadable", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
	[VisualLogicBlockDescription(@"WebCamTexture.MarkNonReadable()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

")]
	public class WebCamTextureMarkNonReadableDo : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    // Output parameters declarations
	
		public Variable result;
		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
		
			// Once the check passes, the method call and the output assignment run in that order.
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
			// validation
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// call an instance method
			
			WebCamTextureLocal.MarkNonReadable();
					
			// set outputs
				
			result.Value = WebCamTextureLocal;
		
			// Fires after the call returns, so connected blocks only run when MarkNonReadable
			// completed without an exception.
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Samples one pixel and echoes the coordinates back, so downstream blocks get the position
	/// together with the colour.
	/// </summary>
	[VisualLogicBlockDescription(@"WebCamTexture.GetPixel()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)
 - x (Int32)
 - y (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - result (Color)
")]
	[VisualLogicBlock("GetPixel", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
	public class WebCamTextureGetPixelDo : LogicBlock
	{
	
		public Variable WebCamTextureIn;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    // Input parameters declarations
	
		[Parameter(VariableType.In, typeof(int), Name = "x")]
		public Variable xIn;
		
		/// <summary>
		/// Same display name "x" as the input, but declared Out. This is how the coordinate is
		/// passed through.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name = "x")]
		public Variable xOut;
		
		/// <summary>
		/// Like xIn, cast with an exact int unboxing, so a boxed float coordinate throws before any
		/// pixel is read.
		/// </summary>
		[Parameter(VariableType.In, typeof(int), Name = "y")]
		public Variable yIn;
		
		/// <summary>
		/// Echo of yIn, written after the pixel read.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name = "y")]
		public Variable yOut;
		
	    // Output parameters declarations
	
		[Parameter(VariableType.Out, typeof(Color), Name = "result")]	
		public Variable result;
		
		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
		
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
			// validation
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// call an instance method
			
			result.Value = WebCamTextureLocal.GetPixel((int)xIn.Value, (int)yIn.Value);
					
			// pass-through outputs
			
			xOut.Value = xIn.Value;
			// The coordinates are copied only after GetPixel succeeds. With x = 10 and y = 4,
			// result holds the colour at (10, 4) and xOut and yOut read 10 and 4. If the read
			// throws, neither echo is updated.
			yOut.Value = yIn.Value;
			
			
			// All three outputs are written before this fires.
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Returns the whole frame as a Color array in result. There are no coordinate inputs.
	/// </summary>
	[VisualLogicBlockDescription(@"WebCamTexture.GetPixels()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (Color[])
")]
	[VisualLogicBlock("GetPixels", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
	public class WebCamTextureGetPixelsDo : LogicBlock
	{
	
		/// <summary>
		/// Same conversion and error path as the other Do blocks.
		/// </summary>
		public Variable WebCamTextureIn;
	
		// Output error parameter
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
	    // Output parameters declarations
	
		[Parameter(VariableType.Out, typeof(Color[]), Name = "result")]	
		public Variable result;
		
		
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
		
		[EntryTrigger]
		public void In()
		{
		
			var WebCamTextureLocal = WebCamTextureIn.Value as WebCamTexture;
			
			// validation
			if (WebCamTextureLocal == null)
			{
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// call an instance method
			
			result.Value = WebCamTextureLocal.GetPixels();
					
			// Fires after result holds the array, so consumers read the pixels from the same run.
			ActivateTrigger();
		}
		
	}
	
}
