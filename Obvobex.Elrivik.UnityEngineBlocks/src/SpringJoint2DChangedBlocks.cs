/*
 * Exposes properties of a Unity SpringJoint2D component as visual logic blocks, with one class for
 * each property and direction. Getter blocks copy a property value into an output variable. Setter
 * blocks write an input value into the component and then pass the same component on. Every block
 * runs the same way: OnInitializeDefaultData registers the "Exit" and "Error" output triggers, and
 * the entry method In reads the joint from its input variable, checks it, and then either reports
 * an error or performs its single property access. The blocks share no state, since each reads and
 * writes only its own Variable fields.
 */
using System;
using System.Timers;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Setter block for the inherited enabled flag. Like the other blocks above the rigidbody2D
    /// getter, it is marked Obsolete, so the compiler warns wherever the class is referenced in
    /// code.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DenabledSet : LogicBlock
    {
        /// <summary>
        /// Holds the joint to act on. In reads it with an as-cast, so any value that is not a
        /// SpringJoint2D is handled like a missing joint.
        /// </summary>
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Boolean input that the joint's enabled flag is set to.
        /// </summary>
        [Parameter(typeof(bool), VariableType.Input, Name = "enabled")]
        public Variable enabledIn;
        /// <summary>
        /// Receives the same joint instance after the write, so several setter blocks can pass one
        /// component along.
        /// </summary>
        public Variable SpringJoint2DOut;
        /// <summary>
        /// Written only on the failure path. A successful run leaves any text that an earlier
        /// failed run put here.
        /// </summary>
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two outgoing triggers this block can fire. In names "Error" explicitly and
        /// uses the parameterless overload on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			// The as operator yields null instead of throwing, whether the input is null or holds
			// a value of another type.
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			// Because instance is typed as a Unity object, this comparison uses Unity's overloaded
			// inequality, so a joint whose object has been destroyed also counts as null here.
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				// The message is filled before the trigger fires, so blocks wired to the Error
				// path can already read it.
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				// Returning here means the branch below is reached only with a live joint.
				return;
			}
			
			if(isNotNull)
            {
                // This is an explicit unboxing cast: the stored value must be a boxed bool, or the
                // cast throws an exception instead of taking the Error trigger.
                instance.enabled = (System.Boolean)this.enabledIn.Value;
                // The output is assigned after the property write, so the joint passed on already
                // carries the new enabled value.
                SpringJoint2DOut.Value = instance;

                // Fires once per successful call, after every output of this block has been
                // written.
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Getter counterpart of the block above. It handles a null joint the same way but never writes
    /// to the joint; it only copies the flag out.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DenabledGet : LogicBlock
    {
        /// <summary>
        /// Input joint. A null value, a destroyed object or a non-joint value all end on the Error
        /// trigger with the same message.
        /// </summary>
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Receives the enabled flag as it was at the moment In ran; it is not updated afterwards.
        /// </summary>
        [Parameter(typeof(bool), VariableType.Output, Name = "enabled")]
        public Variable enabledOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the same two trigger names as every other block in this group.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // The bool is boxed into the output variable, so no cast is needed in this
                // direction.
                enabledOut.Value = instance.enabled;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// The getters from here down to rigidbody read shortcut properties that SpringJoint2D inherits
    /// from Component, not properties of the joint itself.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DcameraGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Receives the value of the joint's camera property, stored as returned.
        /// </summary>
        public Variable cameraOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			// Same input check as the blocks above: as-cast first, then Unity's null comparison.
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // A null property value still counts as success, because only the joint itself is
                // checked, never the value read from it.
                cameraOut.Value = instance.camera;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Same steps as the camera getter, except that the output parameter is declared with the Light
    /// type.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return light (Light) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DlightGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.Light), VariableType.Output, Name = "light")]
        public Variable lightOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // The reference is stored unchanged, so the output holds the same Light object and
                // not a copy of it.
                lightOut.Value = instance.light;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Reads the animation shortcut property; the output parameter is typed as Animation.
    /// </summary>
    [VisualLogicBlock("animation", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DanimationGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.Animation), VariableType.Output, Name = "animation")]
        public Variable animationOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // Any null result from the property flows into the output and still fires the
                // success trigger.
                animationOut.Value = instance.animation;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Reads the constantForce property. The field name is lower-cased, while the block parameter
    /// keeps the property's own spelling.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DconstantForceGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.ConstantForce), VariableType.Output, Name = "constantForce")]
        public Variable constantforceOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // This is a single property read, and the joint is left untouched.
                constantforceOut.Value = instance.constantForce;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Reads the renderer property into an output declared with the Renderer type.
    /// </summary>
    [VisualLogicBlock("renderer", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DrendererGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.Renderer), VariableType.Output, Name = "renderer")]
        public Variable rendererOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // The output is assigned before ActivateTrigger, so downstream blocks see the
                // value when they run.
                rendererOut.Value = instance.renderer;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// The property is named audio, but its declared value type is AudioSource, as the Parameter
    /// attribute shows.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DaudioGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.AudioSource), VariableType.Output, Name = "audio")]
        public Variable audioOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // Copies the AudioSource reference; no conversion takes place.
                audioOut.Value = instance.audio;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Reads the guiText property into an output declared with the GUIText type.
    /// </summary>
    [VisualLogicBlock("guiText", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DguiTextGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.GUIText), VariableType.Output, Name = "guiText")]
        public Variable guitextOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // The value is stored as returned, with no check beyond the earlier joint check.
                guitextOut.Value = instance.guiText;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Reads the networkView property into an output declared with the NetworkView type.
    /// </summary>
    [VisualLogicBlock("networkView", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DnetworkViewGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.NetworkView), VariableType.Output, Name = "networkView")]
        public Variable networkviewOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // The only step that differs from the other getters is which property is read.
                networkviewOut.Value = instance.networkView;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Reads the guiTexture property into an output declared with the GUITexture type.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DguiTextureGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.GUITexture), VariableType.Output, Name = "guiTexture")]
        public Variable guitextureOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // A missing component here does not route to Error; only a missing joint does.
                guitextureOut.Value = instance.guiTexture;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Reads the transform property. Transform is a class, so the output refers to the live
    /// transform, and later moves show through it.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of SpringJoint2D")]
    [Obsolete]
    public class SpringJoint2DtransformGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.Transform), VariableType.Output, Name = "transform")]
        public Variable transformOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // Reading happens on every call, so repeated triggering picks up the current
                // reference each time.
                transformOut.Value = instance.transform;
			
                ActivateTrigger();
                return;
            }			

        }
    }


/// <summary>
/// Reads the rigidbody property, whose type is the three-dimensional Rigidbody and not the
/// Rigidbody2D used by the next block.
/// </summary>
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of SpringJoint2D")]
    [VisualLogicBlock("rigidbody", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [Obsolete]
    public class SpringJoint2DrigidbodyGet : LogicBlock
    {
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.Rigidbody), VariableType.Output, Name = "rigidbody")]
        public Variable rigidbodyOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // The stored reference may be null; this still takes the success path.
                rigidbodyOut.Value = instance.rigidbody;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// The first block without the Obsolete attribute. It reads the rigidbody2D property into an
    /// output typed as Rigidbody2D.
    /// </summary>
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of SpringJoint2D")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    public class SpringJoint2Drigidbody2DGet : LogicBlock
    {
        /// <summary>
        /// Input joint, checked exactly like the inputs of the blocks above.
        /// </summary>
        public Variable SpringJoint2DIn;
        [Parameter(typeof(UnityEngine.Rigidbody2D), VariableType.Output, Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // The Rigidbody2D reference is copied into the output unchanged.
                rigidbody2dOut.Value = instance.rigidbody2D;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Setter for connectedBody, the second body the joint links to.
    /// </summary>
    [VisualLogicBlock("connectedBody", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Set")]
    [VisualLogicBlockDescription("Sets connectedBody (Rigidbody2D) property of SpringJoint2D")]
    public class SpringJoint2DconnectedBodySet : LogicBlock
    {
        /// <summary>
        /// Joint to modify. The error path leaves it and the output variable untouched.
        /// </summary>
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Expected to hold a Rigidbody2D or null.
        /// </summary>
        public Variable connectedBodyIn;
        /// <summary>
        /// Receives the modified joint, so another setter can continue working on it.
        /// </summary>
        public Variable SpringJoint2DOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // The cast to Rigidbody2D is a reference conversion: a null input passes and is
                // written as null, while a value of any other type throws instead of reaching the
                // Error trigger.
                instance.connectedBody = (UnityEngine.Rigidbody2D) this.connectedBodyIn.Value;
                // Assigned after the write, so the joint handed on already has its new connected
                // body.
                SpringJoint2DOut.Value = instance;

                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Getter for collideConnected, which returns a Boolean.
    /// </summary>
    [VisualLogicBlock("collideConnected", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    [VisualLogicBlockDescription("Return collideConnected (Boolean) property of SpringJoint2D")]
    public class SpringJoint2DcollideConnectedGet : LogicBlock
    {
        /// <summary>
        /// Joint to read from. It is never modified by this block.
        /// </summary>
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Receives the boxed collideConnected flag.
        /// </summary>
        public Variable collideconnectedOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // A single read, so calling the block repeatedly has no side effects on the joint.
                collideconnectedOut.Value = instance.collideConnected;
			
                ActivateTrigger();
                return;
            }			

        }
    }

    /// <summary>
    /// Setter for collideConnected. It follows the same order as the enabled setter: check the
    /// joint, write the property, publish the joint, fire the trigger.
    /// </summary>
    [VisualLogicBlock("collideConnected", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Set")]
    [VisualLogicBlockDescription("Sets collideConnected (Boolean) property of SpringJoint2D")]
    public class SpringJoint2DcollideConnectedSet : LogicBlock
    {
        /// <summary>
        /// Joint to modify.
        /// </summary>
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Must hold a boxed bool when In runs.
        /// </summary>
        public Variable collideConnectedIn;
        /// <summary>
        /// Receives the joint once the flag has been written.
        /// </summary>
        public Variable SpringJoint2DOut;
        [Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The two triggers registered here are the only exits that In uses.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			
			UnityEngine.SpringJoint2D instance = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
			bool isNotNull = instance != null;
			if(!isNotNull)
			{
				errorMessage.Value = "SpringJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
            {
                // This is an unboxing cast like the one in the enabled setter: a null or non-bool
                // value throws before the output is written or any trigger fires.
                instance.collideConnected = (System.Boolean) this.collideConnectedIn.Value;
                // Publishing the instance after the write keeps downstream blocks consistent with
                // the new flag.
                SpringJoint2DOut.Value = instance;

                // This is the success path; errorMessage keeps whatever value it had before.
                ActivateTrigger();
                return;
            }			

        }
    }
}
