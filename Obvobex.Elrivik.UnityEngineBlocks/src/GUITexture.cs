/*
 * Exposes properties of a UnityEngine.GUITexture as visual logic blocks, one class per property
 * and direction, each placed in the UnityEngine/GUITexture catalogue by its attributes. Every
 * block follows the same path: its In entry trigger casts GUITextureIn's Value to GUITexture, and
 * on a null or mistyped input it writes a message to errorMessage, fires the Error trigger and
 * stops. Otherwise a Get block copies one property into its output variable, while a Set block
 * writes its input variable into the property and passes the same instance on through
 * GUITextureOut. In both cases the block then fires its parameterless trigger. Blocks share no
 * state; each call touches only its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads pixelInset from the incoming GUITexture and publishes it on pixelinsetOut, or reports
	/// a missing instance through the Error trigger.
	/// </summary>
	[VisualLogicBlockDescription("Return pixelInset (Rect) property of GUITexture")]
	[VisualLogicBlock("pixelInset", "UnityEngine/GUITexture", ParentName="GUITexture Get")]
	public class GUITexturepixelInsetGet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a GUITexture; any other content, including null, is treated as a
		/// missing instance.
		/// </summary>
		public Variable GUITextureIn;
		/// <summary>
		/// Unlike the outputs of the inherited-property blocks below, this field has no Parameter
		/// attribute, so no type or display name is declared for it here.
		/// </summary>
		public Variable pixelinsetOut;
		/// <summary>
		/// Receives a fixed message on the failure path only; successful runs leave its previous
		/// content in place.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outgoing triggers by name so the graph can wire them; In fires Error
		/// by that name and signals success through the parameterless ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// The as operator yields null instead of throwing when Value holds another type, so a
			// wrong type and a null input reach the same branch.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	// This comparison uses UnityEngine.Object's overloaded inequality, so a GUITexture
		  	// that has already been destroyed also counts as null and takes the Error path.
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	// The same text is written whether the input was null, destroyed or of another
		    	// type, so the message does not tell these cases apart.
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	// Returning here leaves pixelinsetOut untouched, so downstream blocks wired to the
		    	// success trigger never see a stale value from this run.
		    	return;
		  	}
		  
			// Always true at this point, because the false case returned above.
			if (isValidInstance) 
			{
		    
			// Rect is a struct, so what is stored is a copy; editing it downstream does not move
			// the GUITexture unless it is written back through the Set block.
			pixelinsetOut.Value = typedValue.pixelInset;
			}

			if (isValidInstance) 
			{
		     // Fired only after the output is written, so blocks on this trigger read the fresh
		     // value.
		     ActivateTrigger();
		    }
		}
		
	}


    /// <summary>
    /// Writes pixelInsetIn into the incoming GUITexture's pixelInset and passes that same
    /// GUITexture on, or reports a missing instance through Error.
    /// </summary>
    [VisualLogicBlockDescription("Sets pixelInset (Rect) property of GUITexture")]
    [VisualLogicBlock("pixelInset", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
    public class GUITexturepixelInsetSet : LogicBlock
    {
        public Variable GUITextureIn;
        /// <summary>
        /// Must hold a boxed Rect when In runs; the cast below does not convert from other types.
        /// </summary>
        public Variable pixelInsetIn;
        /// <summary>
        /// Receives the very object that was modified, so further Set blocks can be chained from
        /// it.
        /// </summary>
        public Variable GUITextureOut;
        [Parameter(VariableType.StoreInVar, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the same two outgoing trigger names as the Get blocks, keeping both block
        /// kinds wired alike.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

        [EntryTrigger]
        public void In()
        {
            bool isValidInstance;
           
            // A null, destroyed or non-GUITexture input all end in the Error branch below.
            UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
            isValidInstance = typedValue != null;
            if (isValidInstance == false)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                // Stops before the cast of pixelInsetIn, so a bad pixelInsetIn is never looked at
                // when the instance itself is missing.
                return;
            }

            if (isValidInstance)
            {
              // An unboxing cast: if Value is null or holds anything but a Rect, it throws instead
              // of firing Error, because only the GUITexture was checked.
              typedValue.pixelInset = (Rect)pixelInsetIn.Value;
            }

            if (isValidInstance)
            {
              
              // The property is written before the instance is published and the trigger fired, so
              // downstream blocks see the updated inset.
              GUITextureOut.Value = typedValue;
              ActivateTrigger();
            }
        }

    }
  	

	/// <summary>
	/// Reads border from the incoming GUITexture into borderOut; the error handling matches the
	/// pixelInset getter.
	/// </summary>
	[VisualLogicBlockDescription("Return border (RectOffset) property of GUITexture")]
	[VisualLogicBlock("border", "UnityEngine/GUITexture", ParentName="GUITexture Get")]
	public class GUITextureborderGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Like pixelinsetOut, declared without a Parameter attribute.
		/// </summary>
		public Variable borderOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Same pair of trigger names as every block here; In refers to Error by this exact string.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// The as cast turns both a missing and a wrongly typed input into null.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	// Early exit; borderOut keeps whatever it held before.
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// RectOffset is a class, so the stored value is whatever reference the border getter
			// returns, not a struct copy as with pixelInset.
			borderOut.Value = typedValue.border;
			}

			if (isValidInstance) 
			{
		     // Reached only when the instance check passed.
		     ActivateTrigger();
		    }
		}
		
	}


    /// <summary>
    /// Assigns borderIn to the incoming GUITexture's border and forwards the instance on
    /// GUITextureOut.
    /// </summary>
    [VisualLogicBlockDescription("Sets border (RectOffset) property of GUITexture")]
    [VisualLogicBlock("border", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
    public class GUITextureborderSet : LogicBlock
    {
        public Variable GUITextureIn;
        /// <summary>
        /// Expected to hold a RectOffset or null.
        /// </summary>
        public Variable borderIn;
        public Variable GUITextureOut;
        [Parameter(VariableType.StoreInVar, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Registers Exit and Error; only Error is fired by name in In.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

        [EntryTrigger]
        public void In()
        {
            bool isValidInstance;
           
            // Same null and type filtering as in the other blocks.
            UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
            isValidInstance = typedValue != null;
            if (isValidInstance == false)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                // Returns before borderIn is read.
                return;
            }

            if (isValidInstance)
            {
              // Unlike the Rect and bool casts, a null Value passes this reference cast and is
              // assigned as null; any non-RectOffset object throws InvalidCastException.
              typedValue.border = (RectOffset)borderIn.Value;
            }

            if (isValidInstance)
            {
              
              // Hands on the same object just modified, not a copy.
              GUITextureOut.Value = typedValue;
              ActivateTrigger();
            }
        }

    }
  	

		
	/// <summary>
	/// Reads the enabled flag, a member GUITexture inherits, which is why ParentName uses the
	/// Inherited group; the Obsolete attribute makes the compiler warn wherever this class is
	/// referenced.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of GUITexture")]
	[Obsolete]
	public class GUITextureenabledGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// The Parameter attribute declares this output as a bool shown under the name enabled.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(bool), Name="enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Trigger registration identical to the other blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// A null or wrongly typed input becomes null here.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	// enabledOut is left unchanged on this path.
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// The bool is stored boxed in Value.
			enabledOut.Value = typedValue.enabled;
			}

			if (isValidInstance) 
			{
		     // Fires only after enabledOut holds the current flag.
		     ActivateTrigger();
		    }
		}
		
	}


	/// <summary>
	/// Sets the inherited enabled flag from enabledIn and forwards the instance; also marked
	/// Obsolete.
	/// </summary>
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of GUITexture")]
	[VisualLogicBlock("enabled", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Set")]
	[Obsolete]
	public class GUITextureenabledSet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a bool Input; the cast below needs exactly a boxed bool at run time.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name="enabled")]
		public Variable enabledIn;
		/// <summary>
		/// Carries the modified instance onward for chaining.
		/// </summary>
		public Variable GUITextureOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two trigger names used by In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// A null, destroyed or non-GUITexture input ends in the Error branch.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	// Exits before enabledIn is unboxed.
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    	// Unboxing needs the exact type: a boxed int 1 throws InvalidCastException rather
		    	// than becoming true, and a null Value throws as well.
		    	typedValue.enabled = (bool)enabledIn.Value;
			}

			if (isValidInstance) 
			{
		     
		      // Published only after the flag is written.
		      GUITextureOut.Value = typedValue;
		      ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the Transform reachable from the GUITexture into transformOut.
	/// </summary>
	[VisualLogicBlock("transform", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of GUITexture")]
	[Obsolete]
	public class GUITexturetransformGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a Transform output named transform.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(Transform), Name="transform")]
		public Variable transformOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Same two trigger names as the rest of the file.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Only the GUITexture itself is validated; the property read below is not checked.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	// transformOut stays as it was on failure.
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// The Transform reference is stored as is.
			transformOut.Value = typedValue.transform;
			}

			if (isValidInstance) 
			{
		     // Success trigger, fired after transformOut is set.
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the rigidbody shortcut from the GUITexture into rigidbodyOut.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of GUITexture")]
	[Obsolete]
	public class GUITexturerigidbodyGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a Rigidbody output named rigidbody.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(Rigidbody), Name="rigidbody")]
		public Variable rigidbodyOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers Exit and Error for this block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Fails over to Error for a null, destroyed or wrongly typed input.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	// Early return skips the property read.
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// Whatever this property returns, null included, is stored without a further check;
			// only the GUITexture was tested.
			rigidbodyOut.Value = typedValue.rigidbody;
			}

			if (isValidInstance) 
			{
		     // Fires even when the stored Rigidbody is null.
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads rigidbody2D into rigidbody2dOut; unlike its neighbours this class carries no Obsolete
	/// attribute.
	/// </summary>
	[VisualLogicBlock("rigidbody2D", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of GUITexture")]
	public class GUITexturerigidbody2DGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a Rigidbody2D output named rigidbody2D.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(Rigidbody2D), Name="rigidbody2D")]
		public Variable rigidbody2dOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Same trigger registration as the other blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// The as cast merges the missing and mistyped cases.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	// No output is written on this path.
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// The result is stored unchecked; a null here still leads to the success trigger.
			rigidbody2dOut.Value = typedValue.rigidbody2D;
			}

			if (isValidInstance) 
			{
		     // Fired after rigidbody2dOut is assigned.
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the camera shortcut into cameraOut.
	/// </summary>
	[VisualLogicBlock("camera", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of GUITexture")]
	[Obsolete]
	public class GUITexturecameraGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Has no Parameter attribute, unlike the other inherited getters, so no type or display
		/// name is declared for it.
		/// </summary>
		public Variable cameraOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outgoing triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Same validation as every block in the file.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	// Leaves cameraOut as it was.
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// Stored without checking the returned reference.
			cameraOut.Value = typedValue.camera;
			}

			if (isValidInstance) 
			{
		     // Fired once cameraOut is written.
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the light shortcut into lightOut.
	/// </summary>
	[VisualLogicBlock("light", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return light (Light) property of GUITexture")]
	[Obsolete]
	public class GUITexturelightGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a Light output named light.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(Light), Name="light")]
		public Variable lightOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// A null or mistyped input goes to Error.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// The reference is stored as returned; null is not treated as an error.
			lightOut.Value = typedValue.light;
			}

			if (isValidInstance) 
			{
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the animation shortcut into animationOut.
	/// </summary>
	[VisualLogicBlock("animation", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of GUITexture")]
	[Obsolete]
	public class GUITextureanimationGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as an Animation output named animation.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(Animation), Name="animation")]
		public Variable animationOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Same as-cast and null test as the other getters.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// Stored unchecked, like the other inherited shortcuts.
			animationOut.Value = typedValue.animation;
			}

			if (isValidInstance) 
			{
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the constantForce shortcut into constantforceOut.
	/// </summary>
	[VisualLogicBlock("constantForce", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GUITexture")]
	[Obsolete]
	public class GUITextureconstantForceGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a ConstantForce output named constantForce.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(ConstantForce), Name="constantForce")]
		public Variable constantforceOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Invalid input leads to Error before any property access.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// Null results are stored and still reach the success trigger.
			constantforceOut.Value = typedValue.constantForce;
			}

			if (isValidInstance) 
			{
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the renderer shortcut into rendererOut.
	/// </summary>
	[VisualLogicBlock("renderer", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of GUITexture")]
	[Obsolete]
	public class GUITexturerendererGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a Renderer output named renderer.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(Renderer), Name="renderer")]
		public Variable rendererOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Destroyed, null or mistyped inputs all fail here.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// The Renderer reference is stored without further validation.
			rendererOut.Value = typedValue.renderer;
			}

			if (isValidInstance) 
			{
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the audio shortcut into audioOut.
	/// </summary>
	[VisualLogicBlock("audio", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of GUITexture")]
	[Obsolete]
	public class GUITextureaudioGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as an AudioSource output named audio.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(AudioSource), Name="audio")]
		public Variable audioOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Only the GUITexture is checked; the audio result is not.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// Stored as returned, null included.
			audioOut.Value = typedValue.audio;
			}

			if (isValidInstance) 
			{
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the guiText shortcut into guitextOut.
	/// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of GUITexture")]
	[Obsolete]
	public class GUITextureguiTextGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a GUIText output named guiText.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(GUIText), Name="guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// The same cast-and-test pattern as every other block.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// Stored as returned; a null result is not reported through Error.
			guitextOut.Value = typedValue.guiText;
			}

			if (isValidInstance) 
			{
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the networkView shortcut into networkviewOut.
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of GUITexture")]
	[Obsolete]
	public class GUITexturenetworkViewGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a NetworkView output named networkView.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(NetworkView), Name="networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Null, destroyed or mistyped inputs go to Error.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// The returned reference is stored unchecked.
			networkviewOut.Value = typedValue.networkView;
			}

			if (isValidInstance) 
			{
		     ActivateTrigger();
		    }
		}
		
	}

	
	/// <summary>
	/// Reads the guiTexture shortcut of the incoming GUITexture into guitextureOut; both input and
	/// output are typed GUITexture.
	/// </summary>
	[VisualLogicBlock("guiTexture", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GUITexture")]
	[Obsolete]
	public class GUITextureguiTextureGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// Declared as a GUITexture output named guiTexture.
		/// </summary>
		[Parameter(VariableType.StoreInVar, typeof(GUITexture), Name="guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.StoreInVar, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
		  	RegisterOutputTrigger("Exit");
		  	RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In()
		{
		  	bool isValidInstance;
			
			// Validation identical to the rest of the file.
			UnityEngine.GUITexture typedValue = GUITextureIn.Value as UnityEngine.GUITexture;
		  	isValidInstance = typedValue != null;
		  	if (isValidInstance == false)
		  	{
		    	errorMessage.Value = "GUITexture is NULL";
		    	ActivateTrigger("Error");
		    	return;
		  	}
		  
			if (isValidInstance) 
			{
		    
			// Whatever the property returns is stored, without comparing it to the input instance.
			guitextureOut.Value = typedValue.guiTexture;
			}

			if (isValidInstance) 
			{
		     // Fired after guitextureOut is set, as in every getter.
		     ActivateTrigger();
		    }
		}
		
	}


}
