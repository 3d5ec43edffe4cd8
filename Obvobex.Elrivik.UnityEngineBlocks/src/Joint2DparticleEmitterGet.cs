/*
 * Exposes members of a UnityEngine Joint2D as visual logic blocks. Get blocks copy one inherited
 * property into an output variable. Set blocks write an input variable into a property and pass
 * the same joint on. Do blocks call a component lookup and echo their arguments. In each block,
 * OnInitializeDefaultData registers the "Exit" and "Error" triggers, then the entry trigger In
 * casts Joint2DIn to Joint2D; on failure it writes a message, fires "Error" and returns, and on
 * success it writes the outputs before the parameterless trigger fires last.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Copies the joint's particleEmitter into particleemitterOut, but only when the input holds a
    /// live Joint2D.
    /// </summary>
    [VisualLogicBlock("particleEmitter","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Joint2D")]
    public class Joint2DparticleEmitterGet : LogicBlock
    {
        /// <summary>
        /// Unlike the outputs, this input has no Parameter attribute. In reads it with an 'as'
        /// cast, so a value of any other type is handled exactly like null.
        /// </summary>
        public Variable Joint2DIn;
        
		[Parameter(VariableType.Out,typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
		
        /// <summary>
        /// Only the failure path writes this. A successful run leaves it untouched, so it can still
        /// hold a message from an earlier failed run.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			// These names must match the strings passed to ActivateTrigger; In fires "Error" by
			// name and uses the parameterless call on success.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				// Example: if Joint2DIn holds a Rigidbody2D, the cast yields null and the
        				// block reports "Joint2D is NULL" even though the variable was not empty.
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			// The cast to Joint2D is checked here and only here. Code past the early
            			// return below can dereference joint2D without another check.
            			bool isNotNull = joint2D != null;
            			// Joint2D derives from UnityEngine.Object, whose overloaded != treats a
            			// destroyed joint as null. A joint whose object was destroyed therefore
            			// also takes this branch.
            			if(!isNotNull)
            			{
            				// The message is set before the trigger fires, so blocks wired to
            				// "Error" can read it.
            				errorMessage.Value = "Joint2D is NULL";
							this.ActivateTrigger("Error");
							// Returning here skips the output write, so particleemitterOut keeps
							// whatever an earlier successful run stored.
							return;
            			}

            			// Past the early return isNotNull is always true, so this branch
            			// always runs.
            			if(isNotNull)
            			{
					// The output is assigned before the trigger fires, so downstream blocks see
					// the value from this run.
					this.particleemitterOut.Value = joint2D.particleEmitter;								this.ActivateTrigger();
												}
				}
    }
    /// <summary>
    /// Follows the same path as the particleEmitter block but reads particleSystem. Unlike its
    /// neighbours, this class carries no Obsolete attribute.
    /// </summary>
    [VisualLogicBlock("particleSystem","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Joint2D")]
    public class Joint2DparticleSystemGet : LogicBlock
    {
        public Variable Joint2DIn;
        
		[Parameter(VariableType.Out,typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
		
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			// The overloaded Unity comparison also makes a destroyed joint fail this
            			// check.
            			bool isNotNull = joint2D != null;
            			if(!isNotNull)
            			{
            				errorMessage.Value = "Joint2D is NULL";
							// Fires only after errorMessage holds the text, keeping message and
							// trigger consistent for listeners.
							this.ActivateTrigger("Error");
							return;
            			}

            			if(isNotNull)
            			{
					// particlesystemOut is written only on this path, so a failed run leaves the
					// previous value in place.
					this.particlesystemOut.Value = joint2D.particleSystem;								this.ActivateTrigger();
												}
				}
    }
    /// <summary>
    /// Outputs the GameObject the joint component is attached to.
    /// </summary>
    [VisualLogicBlock("gameObject","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Joint2D")]
    public class Joint2DgameObjectGet : LogicBlock
    {
        public Variable Joint2DIn;
        
		[Parameter(VariableType.Out,typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
		
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				// A non-Joint2D value in Joint2DIn yields null here and goes to the error
        				// path.
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			bool isNotNull = joint2D != null;
            			if(!isNotNull)
            			{
            				errorMessage.Value = "Joint2D is NULL";
							this.ActivateTrigger("Error");
							return;
            			}

            			if(isNotNull)
            			{
					// Component.gameObject returns the owning object, so every component on that
					// object would give the same result.
					this.gameobjectOut.Value = joint2D.gameObject;								this.ActivateTrigger();
												}
				}
    }
    /// <summary>
    /// Reads the tag, which Unity keeps on the GameObject rather than on the individual component.
    /// </summary>
    [VisualLogicBlock("tag","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return tag (String) property of Joint2D")]
    public class Joint2DtagGet : LogicBlock
    {
        public Variable Joint2DIn;
        
		[Parameter(VariableType.Out,typeof(string), Name = "tag")]
        public Variable tagOut;
		
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			// A missing, destroyed or wrongly typed input all fail this check alike.
            			bool isNotNull = joint2D != null;
            			if(!isNotNull)
            			{
            				errorMessage.Value = "Joint2D is NULL";
							this.ActivateTrigger("Error");
							return;
            			}

            			if(isNotNull)
            			{
					// The tag read here belongs to the owning GameObject, so it matches the tag of
					// any sibling component.
					this.tagOut.Value = joint2D.tag;								this.ActivateTrigger();
												}
				}
    }
    /// <summary>
    /// Writes tagIn into the joint's tag, then passes the same joint out through Joint2DOut so
    /// later blocks can keep working on it.
    /// </summary>
    [VisualLogicBlock("tag","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of Joint2D")]
    [System.Obsolete]
    public class Joint2DtagSet : LogicBlock
    {
        public Variable Joint2DIn;
        
		[Parameter(VariableType.In,typeof(string), Name = "tag")]
        public Variable tagIn;

		/// <summary>
		/// Receives the same Joint2D reference that was modified. Nothing is written to it on the
		/// error path.
		/// </summary>
		public Variable Joint2DOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			// Checked before tagIn is read, so a null joint never gets as far as the
            			// cast below.
            			bool isNotNull = joint2D != null;
            			if(!isNotNull)
            			{
            				errorMessage.Value = "Joint2D is NULL";
							this.ActivateTrigger("Error");
							return;
            			}

            			if(isNotNull)
            			{
				// The direct cast throws InvalidCastException if tagIn holds a non-string. Because
				// the tag belongs to the GameObject, the change is visible through every component
				// on it.
				joint2D.tag = (string)this.tagIn.Value;				
																																// Written after the assignment, so a block reading
																																// Joint2DOut sees the joint with its new tag.
																																this.Joint2DOut.Value = joint2D;
																													// Fires only after both the property write and
																													// Joint2DOut are done.
																													this.ActivateTrigger();
																													}
				}
    }
    /// <summary>
    /// Reads the name, which for a component is the name of its GameObject.
    /// </summary>
    [VisualLogicBlock("name","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of Joint2D")]
    public class Joint2DnameGet : LogicBlock
    {
        public Variable Joint2DIn;
        
		[Parameter(VariableType.Out,typeof(string), Name = "name")]
        public Variable nameOut;
		
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			bool isNotNull = joint2D != null;
            			if(!isNotNull)
            			{
            				// The Get blocks use this message; the Do blocks below use "Joint2D
            				// Instance is NULL", so anything matching on message text must handle
            				// both.
            				errorMessage.Value = "Joint2D is NULL";
							this.ActivateTrigger("Error");
							return;
            			}

            			if(isNotNull)
            			{
					// The name returned is the GameObject's, so it is identical for all components
					// on that object.
					this.nameOut.Value = joint2D.name;								this.ActivateTrigger();
												}
				}
    }
    /// <summary>
    /// Renames the joint's GameObject from nameIn and forwards the same joint through Joint2DOut.
    /// </summary>
    [VisualLogicBlock("name","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Set")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of Joint2D")]
    public class Joint2DnameSet : LogicBlock
    {
        public Variable Joint2DIn;
        
		[Parameter(VariableType.In,typeof(string), Name = "name")]
        public Variable nameIn;

		public Variable Joint2DOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			// A failure here leaves both the name and Joint2DOut unchanged.
            			bool isNotNull = joint2D != null;
            			if(!isNotNull)
            			{
            				errorMessage.Value = "Joint2D is NULL";
							this.ActivateTrigger("Error");
							return;
            			}

            			if(isNotNull)
            			{
				// Setting the name through a component renames the whole GameObject, so every
				// component on it reports the new name afterwards. A non-string in nameIn throws
				// InvalidCastException.
				joint2D.name = (string)this.nameIn.Value;				
																																// The same instance goes out after the rename,
																																// letting later blocks chain on it.
																																this.Joint2DOut.Value = joint2D;
																													this.ActivateTrigger();
																													}
				}
    }
    /// <summary>
    /// Copies the joint's hideFlags into hideflagsOut as a HideFlags value.
    /// </summary>
    [VisualLogicBlock("hideFlags","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Joint2D")]
    public class Joint2DhideFlagsGet : LogicBlock
    {
        public Variable Joint2DIn;
        
		[Parameter(VariableType.Out,typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
		
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			bool isNotNull = joint2D != null;
            			if(!isNotNull)
            			{
            				errorMessage.Value = "Joint2D is NULL";
							this.ActivateTrigger("Error");
							return;
            			}

            			if(isNotNull)
            			{
					// The enum value is stored in the output variable; downstream blocks read it
					// from there.
					this.hideflagsOut.Value = joint2D.hideFlags;								this.ActivateTrigger();
												}
				}
    }
    /// <summary>
    /// Writes hideFlagsIn into the joint's hideFlags and forwards the joint.
    /// </summary>
    [VisualLogicBlock("hideFlags","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Joint2D")]
    [System.Obsolete]
    public class Joint2DhideFlagsSet : LogicBlock
    {
        public Variable Joint2DIn;
        
		[Parameter(VariableType.In,typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

		public Variable Joint2DOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        { 
        		
        				Joint2D joint2D = Joint2DIn.Value as Joint2D;
        			
            			// The joint is validated before hideFlagsIn is unboxed, so an empty joint
            			// never reaches the cast.
            			bool isNotNull = joint2D != null;
            			if(!isNotNull)
            			{
            				errorMessage.Value = "Joint2D is NULL";
							this.ActivateTrigger("Error");
							return;
            			}

            			if(isNotNull)
            			{
				// This cast unboxes, so a null in hideFlagsIn throws NullReferenceException, and a
				// boxed value of an unrelated type throws InvalidCastException.
				joint2D.hideFlags = (HideFlags)this.hideFlagsIn.Value;				
																																// Assigned after the flags change, so the forwarded
																																// joint already carries the new flags.
																																this.Joint2DOut.Value = joint2D;
																													this.ActivateTrigger();
																													}
				}
    }
    
    
    
    
    /// <summary>
    /// Calls GetComponent with a Type on the joint and returns the match in result, echoing the
    /// requested type through typeOut.
    /// </summary>
    [VisualLogicBlock("GetComponent","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do")]
    [VisualLogicBlockDescription(@"Joint2D.GetComponent()

Input parameters:
 - Joint2D Instance (Joint2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [System.Obsolete]
    public class Joint2DGetComponentDo : LogicBlock
    {
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
		/// <summary>
		/// Holds the instance to search from. A value of another type fails the 'as' cast below.
		/// </summary>
		public Variable Joint2DIn;
			
		[Parameter(VariableType.Out,typeof(Type), Name = "type")]
        public Variable typeOut;
		
		[Parameter(VariableType.Out,typeof(Component), Name = "result")]
        public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		
        [EntryTrigger]
        public void In()
        {
			Joint2D joint2D = Joint2DIn.Value as Joint2D;
			// The overloaded Unity comparison also rejects a destroyed joint, so GetComponent is
			// never called on one.
			if(joint2D == null)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

        // Searches only the joint's own GameObject; result is null when no component of that type
        // is attached.
        this.result.Value = joint2D.GetComponent((Type)typeIn.Value);
        // The input is echoed after the lookup, so downstream blocks can reuse the same type
        // without a second connection.
        this.typeOut.Value = this.typeIn.Value;

        this.ActivateTrigger();
        }
    }
    
    
    
    /// <summary>
    /// Same as the Type-based lookup, but the component type is given by name as a string.
    /// </summary>
    [VisualLogicBlock("GetComponent","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do")]
    [VisualLogicBlockDescription(@"Joint2D.GetComponent()

Input parameters:
 - Joint2D Instance (Joint2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [System.Obsolete]
    public class Joint2DGetComponentDo1 : LogicBlock
    {
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
		[Parameter(VariableType.In, typeof(string), Name = "type")]
        public Variable typeIn;
		public Variable Joint2DIn;
			
		[Parameter(VariableType.Out,typeof(string), Name = "type")]
        public Variable typeOut;
		
		[Parameter(VariableType.Out,typeof(Component), Name = "result")]
        public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		
        [EntryTrigger]
        public void In()
        {
			Joint2D joint2D = Joint2DIn.Value as Joint2D;
			if(joint2D == null)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

        // Unity's string overload looks the type up by name and returns null when nothing on the
        // GameObject matches.
        this.result.Value = joint2D.GetComponent((string)typeIn.Value);
        // The string is passed on unchanged, even when the lookup found nothing.
        this.typeOut.Value = this.typeIn.Value;

        this.ActivateTrigger();
        }
    }
    
    
    
    /// <summary>
    /// Finds the first component of type t on the joint's GameObject or its descendants.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do")]
    [VisualLogicBlockDescription(@"Joint2D.GetComponentInChildren()

Input parameters:
 - Joint2D Instance (Joint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.Obsolete]
    public class Joint2DGetComponentInChildrenDo : LogicBlock
    {
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
		public Variable Joint2DIn;
			
		[Parameter(VariableType.Out,typeof(Type), Name = "t")]
        public Variable tOut;
		
		[Parameter(VariableType.Out,typeof(Component), Name = "result")]
        public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		
        [EntryTrigger]
        public void In()
        {
			Joint2D joint2D = Joint2DIn.Value as Joint2D;
			if(joint2D == null)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

        // The search checks the joint's own GameObject before its children. This overload skips
        // inactive children.
        this.result.Value = joint2D.GetComponentInChildren((Type)tIn.Value);
        // tOut is set only on success; after a failed run it keeps its earlier value.
        this.tOut.Value = this.tIn.Value;

        this.ActivateTrigger();
        }
    }
    
    
    
    /// <summary>
    /// Returns every component of type t on the joint's GameObject and its children as a Component
    /// array.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do")]
    [VisualLogicBlockDescription(@"Joint2D.GetComponentsInChildren()

Input parameters:
 - Joint2D Instance (Joint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [System.Obsolete]
    public class Joint2DGetComponentsInChildrenDo : LogicBlock
    {
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
		public Variable Joint2DIn;
			
		[Parameter(VariableType.Out,typeof(Type), Name = "t")]
        public Variable tOut;
		
		[Parameter(VariableType.Out,typeof(Component[]), Name = "result")]
        public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		
        [EntryTrigger]
        public void In()
        {
			Joint2D joint2D = Joint2DIn.Value as Joint2D;
			if(joint2D == null)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

        // This overload leaves out inactive children. When nothing matches, the result is an empty
        // array rather than null.
        this.result.Value = joint2D.GetComponentsInChildren((Type)tIn.Value);
        this.tOut.Value = this.tIn.Value;

        this.ActivateTrigger();
        }
    }
    
    
    
    /// <summary>
    /// Like the previous block, but the caller chooses whether inactive children are searched.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do")]
    [VisualLogicBlockDescription(@"Joint2D.GetComponentsInChildren()

Input parameters:
 - Joint2D Instance (Joint2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [System.Obsolete]
    public class Joint2DGetComponentsInChildrenDo1 : LogicBlock
    {
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
		public Variable Joint2DIn;
			
		[Parameter(VariableType.Out,typeof(Type), Name = "t")]
        public Variable tOut;
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
		[Parameter(VariableType.Out,typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
		
		[Parameter(VariableType.Out,typeof(Component[]), Name = "result")]
        public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		
        [EntryTrigger]
        public void In()
        {
			Joint2D joint2D = Joint2DIn.Value as Joint2D;
			if(joint2D == null)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

        // includeInactive is unboxed here, so a null in includeInactiveIn throws
        // NullReferenceException. Passing true adds matches from inactive children to the array.
        this.result.Value = joint2D.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
        this.tOut.Value = this.tIn.Value;
        // Both inputs are echoed only after the lookup returns, so a throwing lookup leaves the
        // echo outputs unchanged.
        this.includeInactiveOut.Value = this.includeInactiveIn.Value;

        this.ActivateTrigger();
        }
    }
    
    
    
    /// <summary>
    /// Finds a component of type t on the joint's GameObject or one of its ancestors.
    /// </summary>
    [VisualLogicBlock("GetComponentInParent","UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do")]
    [VisualLogicBlockDescription(@"Joint2D.GetComponentInParent()

Input parameters:
 - Joint2D Instance (Joint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.Obsolete]
    public class Joint2DGetComponentInParentDo : LogicBlock
    {
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
		public Variable Joint2DIn;
			
		[Parameter(VariableType.Out,typeof(Type), Name = "t")]
        public Variable tOut;
		
		[Parameter(VariableType.Out,typeof(Component), Name = "result")]
        public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		
        [EntryTrigger]
        public void In()
        {
			Joint2D joint2D = Joint2DIn.Value as Joint2D;
			if(joint2D == null)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

        // The search starts at the joint's own GameObject and walks up the parent chain. result is
        // null if nothing on the path matches.
        this.result.Value = joint2D.GetComponentInParent((Type)tIn.Value);
        this.tOut.Value = this.tIn.Value;

        // Reached only when the joint passed the null check, after result and tOut are both
        // written.
        this.ActivateTrigger();
        }
    }


}
