/*
 * Exposes members of a Unity AudioHighPassFilter as visual logic blocks in three groups. Get
 * blocks read one inherited property into an output variable. Set blocks write one inherited
 * property from an input variable and pass the same instance on. Do blocks call GetComponent.
 * Every block has the same shape: OnInitializeDefaultData registers the Exit and Error triggers,
 * then the In entry trigger casts the input variable to AudioHighPassFilter. A missing instance
 * goes to Error with a message; otherwise In does its single read, write or call and then
 * activates the parameterless trigger. No block keeps state between runs beyond its Variable
 * fields.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Get

    #region networkView

    /// <summary>
    /// Get block for networkView. Only a missing filter counts as an error: if the property itself
    /// is null, that null is copied to networkviewOut and the success trigger still fires.
    /// </summary>
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioHighPassFilter")]
    [VisualLogicBlock("networkView", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[System.Obsolete]
    public class AudioHighPassFilternetworkViewGet : LogicBlock
    {
		
		/// <summary>
		/// Source of the filter instance. In reads its Value with an as-cast, so a null Value, or
		/// an object of any other type, becomes null and takes the Error route instead of throwing
		/// an InvalidCastException.
		/// </summary>
		public Variable AudioHighPassFilterIn;		
		
		/// <summary>
		/// Written only on the success path, so after an Error run it still holds whatever an
		/// earlier run left in it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut; 
        /// <summary>
        /// Filled only when the instance is missing and never cleared, so after a successful run it
        /// may still hold text from an earlier failed run.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        /// <summary>
        /// Registers the two outputs the block can leave by. In activates "Error" by name, so
        /// renaming it here means changing the string in In as well.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			// The as-cast never throws; a wrong type or null just yields null for the check below.
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            // Comparing a variable typed as AudioHighPassFilter with null uses
            // UnityEngine.Object's equality operator. A component that has been destroyed but is
            // still referenced therefore also counts as null and goes to Error.
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                // The message is stored before the trigger fires, so it is already in place for
                // blocks wired after Error.
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The property is read only after the null check. The value is written to the
				// output before the trigger fires, so downstream blocks see this run's value.
				networkviewOut.Value = _AudioHighPassFilter_.networkView;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region guiTexture

    /// <summary>
    /// Same check-then-read flow as the networkView block; only the property read and its output
    /// type, GUITexture, differ.
    /// </summary>
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioHighPassFilter")]
    [VisualLogicBlock("guiTexture", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[System.Obsolete]
    public class AudioHighPassFilterguiTextureGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			// Any input that is not an AudioHighPassFilter, including another component on the
			// same GameObject, ends up null here.
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The property is copied as it stands; a null result is passed on as null rather
				// than raising Error.
				guitextureOut.Value = _AudioHighPassFilter_.guiTexture;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
        
    #endregion

    #region collider

    /// <summary>
    /// Reads collider into colliderOut. The filter is only checked for null; whether a collider
    /// exists is left to the consumer of the output.
    /// </summary>
    [VisualLogicBlockDescription("Return collider (Collider) property of AudioHighPassFilter")]
    [VisualLogicBlock("collider", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[System.Obsolete]
    public class AudioHighPassFiltercolliderGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// A null collider still leaves through the success trigger, so downstream logic
				// has to test the output itself.
				colliderOut.Value = _AudioHighPassFilter_.collider;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region collider2D

    /// <summary>
    /// collider2D block. Unlike its Obsolete-marked neighbours it carries no System.Obsolete
    /// attribute, but its In follows the identical null-check, read and trigger order.
    /// </summary>
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of AudioHighPassFilter")]
    [VisualLogicBlock("collider2D", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    public class AudioHighPassFiltercollider2DGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The read is reached only when the filter is present; the result may be null and
				// is not treated as an error.
				collider2dOut.Value = _AudioHighPassFilter_.collider2D;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region hingeJoint

    /// <summary>
    /// Reads hingeJoint; same flow as the other Get blocks, with HingeJoint as the declared output
    /// type.
    /// </summary>
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioHighPassFilter")]
    [VisualLogicBlock("hingeJoint", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[System.Obsolete]
    public class AudioHighPassFilterhingeJointGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The output holds the reference returned by the property, possibly null, and is
				// set before the success trigger fires.
				hingejointOut.Value = _AudioHighPassFilter_.hingeJoint;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region particleEmitter

    /// <summary>
    /// particleEmitter block; same flow, with ParticleEmitter as the declared output type.
    /// </summary>
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioHighPassFilter")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[System.Obsolete]
    public class AudioHighPassFilterparticleEmitterGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// Nothing is done when the property returns null beyond passing that null on.
				particleemitterOut.Value = _AudioHighPassFilter_.particleEmitter;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region particleSystem

    /// <summary>
    /// particleSystem block. Like collider2D it is not marked System.Obsolete, and its behaviour
    /// matches the other Get blocks.
    /// </summary>
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioHighPassFilter")]
    [VisualLogicBlock("particleSystem", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    public class AudioHighPassFilterparticleSystemGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The value is written before the trigger so that a block reading
				// particlesystemOut on the success path gets this run's value.
				particlesystemOut.Value = _AudioHighPassFilter_.particleSystem;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region gameObject

    /// <summary>
    /// Reads gameObject, the GameObject the filter component is attached to; the read happens only
    /// after the null check.
    /// </summary>
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioHighPassFilter")]
    [VisualLogicBlock("gameObject", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[System.Obsolete]
    public class AudioHighPassFiltergameObjectGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// For a live component, gameObject gives the owning object; destroyed components
				// never get this far because of the Unity null check.
				gameobjectOut.Value = _AudioHighPassFilter_.gameObject;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region tag

    /// <summary>
    /// tag Get block. Its output is typed string like Error Message, so wiring has to tell the two
    /// apart by their names "tag" and "Error Message".
    /// </summary>
    [System.Obsolete] 
	[VisualLogicBlockDescription("Return tag (String) property of AudioHighPassFilter")]
    [VisualLogicBlock("tag", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    public class AudioHighPassFiltertagGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The tag is read only on the success path; an Error run leaves tagOut as it was.
				tagOut.Value = _AudioHighPassFilter_.tag;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region name

    /// <summary>
    /// Reads the object's name into nameOut; same flow, and the output is again typed string next
    /// to the string error output.
    /// </summary>
    [VisualLogicBlockDescription("Return name (String) property of AudioHighPassFilter")]
    [VisualLogicBlock("name", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[System.Obsolete]
    public class AudioHighPassFilternameGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// Read after the null check and before the trigger, keeping the same order as
				// every other Get block.
				nameOut.Value = _AudioHighPassFilter_.name;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
    
    #endregion

    #region hideFlags

    /// <summary>
    /// hideFlags Get block; the output type is the HideFlags enum rather than a reference type.
    /// </summary>
    [System.Obsolete] 
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioHighPassFilter")]
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
    public class AudioHighPassFilterhideFlagsGet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// Assigning the enum to Value boxes it, so a consumer must unbox it as HideFlags.
				hideflagsOut.Value = _AudioHighPassFilter_.hideFlags;
				ActivateTrigger();
	            return;
            }
			
		}
	}		
        
    #endregion

    #endregion
	

	
    #region Set



    #region tag

    /// <summary>
    /// tag Set block. It writes the tag on the given filter, then passes the same instance on, so
    /// several Set blocks can be chained on one filter.
    /// </summary>
    [System.Obsolete] 
	[VisualLogicBlockDescription("Sets tag (String) property of AudioHighPassFilter")]
    [VisualLogicBlock("tag", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Set")]
    public class AudioHighPassFiltertagSet : LogicBlock
    {
		
		/// <summary>
		/// As in the Get blocks, a null Value or one of another type becomes null through the
		/// as-cast and routes to Error.
		/// </summary>
		public Variable AudioHighPassFilterIn;		
		
		/// <summary>
		/// Cast with (string) in In: a null Value passes through as a null tag, while a non-string
		/// Value throws before the output or any trigger is reached.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "tag")] 
        public Variable tagIn;
	
		/// <summary>
		/// Receives the filter that was just modified, not a copy of it, so later blocks act on the
		/// same component.
		/// </summary>
		public Variable AudioHighPassFilterOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			// The same Exit and Error pair as the Get blocks; In uses the two triggers the same
			// way.
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The write happens before the instance is forwarded, so anything reading
				// AudioHighPassFilterOut sees the new tag.
				_AudioHighPassFilter_.tag = (string)tagIn.Value;
				AudioHighPassFilterOut.Value = _AudioHighPassFilter_;
				ActivateTrigger();
	            return;
            }
			
		}
	}
    #endregion

    #region name

    /// <summary>
    /// name Set block; same write-then-forward order as the tag Set block.
    /// </summary>
    [VisualLogicBlockDescription("Sets name (String) property of AudioHighPassFilter")]
    [VisualLogicBlock("name", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Set")]
	[System.Obsolete]
    public class AudioHighPassFilternameSet : LogicBlock
    {
		
		/// <summary>
		/// Checked for null before nameIn is read, so a missing filter never leads to a cast of the
		/// name value.
		/// </summary>
		public Variable AudioHighPassFilterIn;		
		
		/// <summary>
		/// Cast with (string) in In. A null name is passed straight to the property, and a
		/// non-string value throws before the Error trigger can run.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "name")] 
        public Variable nameIn;
	
		public Variable AudioHighPassFilterOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The name is assigned before the instance is forwarded and the success trigger
				// fires.
				_AudioHighPassFilter_.name = (string)nameIn.Value;
				AudioHighPassFilterOut.Value = _AudioHighPassFilter_;
				ActivateTrigger();
	            return;
            }
			
		}
	}
    #endregion

    #region hideFlags

    /// <summary>
    /// hideFlags Set block; it writes the enum property and forwards the instance, like the other
    /// Set blocks.
    /// </summary>
    [System.Obsolete]	
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioHighPassFilter")]
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Set")] 
    public class AudioHighPassFilterhideFlagsSet : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
		/// <summary>
		/// Must hold a boxed HideFlags value, because In unboxes it directly; a null Value throws
		/// during the unbox instead of taking the Error route.
		/// </summary>
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")] 
        public Variable hideFlagsIn;
	
		/// <summary>
		/// Set only after the flags are written, so it always carries the filter with the updated
		/// flags.
		/// </summary>
		public Variable AudioHighPassFilterOut; 
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            bool IsNotNull = _AudioHighPassFilter_ != null;
            if (!IsNotNull)
            {
                errorMessage.Value = "AudioHighPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (IsNotNull)
            {
				// The unbox and assignment come first, so an exception here leaves
				// AudioHighPassFilterOut unchanged and fires no trigger.
				_AudioHighPassFilter_.hideFlags = (HideFlags)hideFlagsIn.Value;
				AudioHighPassFilterOut.Value = _AudioHighPassFilter_;
				ActivateTrigger();
	            return;
            }
			
		}
	}	
    #endregion
	
    #endregion

    #region Do
    
    #region GetComponent
    
    /// <summary>
    /// Calls GetComponent with a System.Type on the filter. It forwards both the found component
    /// and the requested type, so later blocks can reuse the type without wiring it again.
    /// </summary>
    [System.Obsolete] 
	[VisualLogicBlockDescription(
    @"AudioHighPassFilter.GetComponent()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterGetComponentDo : LogicBlock
    {
		
		/// <summary>
		/// Resolved with an as-cast in In, so a wrong type or a null Value gives the "Instance is
		/// NULL" error.
		/// </summary>
		public Variable AudioHighPassFilterIn;		
		
	
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn; 

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

		/// <summary>
		/// Echo of typeIn, set after the lookup so downstream blocks get the type that was actually
		/// used.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut; 
		/// <summary>
		/// Holds Unity's GetComponent result. When the GameObject has no component of the requested
		/// type this is null, and the success trigger still fires.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			// The message text here is "AudioHighPassFilter Instance is NULL", unlike the Get and
			// Set blocks, so code matching on the text has to allow for both forms.
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            if (_AudioHighPassFilter_ == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The cast to System.Type needs typeIn to hold a Type. A missing component is not an
            // error here; only the null filter takes the Error route.
            result.Value = _AudioHighPassFilter_.GetComponent((System.Type)typeIn.Value);
			// Copied after the call, so the result and the echoed type come from the same run.
			typeOut.Value = typeIn.Value;
            ActivateTrigger();
		}
	}
    
    #endregion


    #region GetComponent
    
    /// <summary>
    /// String overload of GetComponent. The lookup takes a type name, so the input and the echoed
    /// output are strings rather than Type objects.
    /// </summary>
    [System.Obsolete] 
	[VisualLogicBlockDescription(
    @"AudioHighPassFilter.GetComponent()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterGetComponentDo1 : LogicBlock
    {
		
		public Variable AudioHighPassFilterIn;		
		
	
		/// <summary>
		/// Cast with (string) before the call; a value of any other type throws before result or
		/// typeOut is written.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn; 

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut; 
		/// <summary>
		/// Null when no component matches the name; as in the Type-based block, that case leaves
		/// through the success trigger, not Error.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			AudioHighPassFilter _AudioHighPassFilter_ = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            if (_AudioHighPassFilter_ == null)
            {
                // Same "Instance is NULL" wording as the Type-based GetComponent block, so either
                // block's failures can be matched with one string.
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity resolves the string to a component on the same GameObject as the filter; an
            // unknown name gives a null result instead of an exception.
            result.Value = _AudioHighPassFilter_.GetComponent((string)typeIn.Value);
			// Echoes the name string after the lookup, matching the order used by the Type-based
			// block.
			typeOut.Value = typeIn.Value;
            ActivateTrigger();
		}
	}
    
    #endregion


    #endregion
}
