/*
 * Exposes ClothRenderer operations as visual logic blocks: one property setter, plus calls to
 * SetPropertyBlock, GetPropertyBlock, Render and several component lookups. Every block follows
 * the same path. OnInitializeDefaultData registers the "Exit" and "Error" output triggers. The In
 * entry trigger reads the instance variable with an as-cast, and if that gives null it writes
 * errorMessage and fires "Error". Otherwise it casts each input, calls the Unity member, copies
 * each input to its matching output, stores either the instance or the call's return value, and
 * fires the next block. The blocks share no state; each works only on its own Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets HideFlags on a ClothRenderer and passes the same instance on through ClothRendererOut,
    /// so a chain of setter blocks can work on one object in turn.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	[Obsolete()]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ClothRenderer")]
    public class ClothRendererhideFlagsSet : LogicBlock
    {
		/// <summary>
		/// Input holding the target; In reads it with an as-cast, so a value of any other type is
		/// handled the same as null and takes the Error path.
		/// </summary>
		public Variable ClothRendererIn;
		
		/// <summary>
		/// The value is unboxed to HideFlags inside In, after the instance check has passed.
		/// </summary>
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
		
		/// <summary>
		/// Receives the renderer that was just modified, and is assigned only on the success path.
		/// </summary>
		public Variable ClothRendererOut;
		
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Registers the two outgoing triggers this block may fire; the "Error" name here must
        /// match the string passed to ActivateTrigger in In.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			// `as` gives null when Value is null or is not a ClothRenderer, where a direct cast
			// would throw instead.
			var obj = ClothRendererIn.Value as ClothRenderer;
			
			// ClothRenderer derives from UnityEngine.Object, so this comparison uses Unity's
			// overloaded equality, and a destroyed renderer also counts as null here.
			bool isValid = obj != null;
            if(!isValid)
            {
				//Error handling
                errorMessage.Value = "ClothRenderer is NULL";
                // errorMessage is written before the trigger fires, so whatever hangs off "Error"
                // can already read it; it is written only on this path, so after a success it
                // keeps its last value.
                ActivateTrigger("Error"); //call next block "Error"
                // Returning here keeps both the property write and the default trigger from
                // running for an invalid instance.
                return;
            }
            
            // Reached only with a non-null obj, because the null case returned above; the unboxing
            // cast below throws if hideFlagsIn holds null or an incompatible boxed type, and
            // nothing here catches it, so then no trigger fires.
            if(isValid)
			{
                //set property value
				obj.hideFlags = (HideFlags)hideFlagsIn.Value;
	            
	            //set output parameter values
                ClothRendererOut.Value = obj;

                // The argument-free ActivateTrigger overload continues the chain; ClothRendererOut
                // is assigned first, so it is already in place when that happens.
                ActivateTrigger(); //call next block
			}
        }
    }
	
    /// <summary>
    /// Calls SetPropertyBlock on the renderer with the block from propertiesIn, then hands on both
    /// the block and the renderer.
    /// </summary>
    [VisualLogicBlockDescription("ClothRenderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n")]
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
    public class ClothRendererSetPropertyBlockDo : LogicBlock
    {

        
        /// <summary>
        /// Target instance; the as-cast in In sends a null, destroyed or wrongly typed value to the
        /// Error path.
        /// </summary>
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(MaterialPropertyBlock), Name="properties")]
        public Variable propertiesIn;//properties
        /// <summary>
        /// Echoes propertiesIn: In assigns it the same object that it passed to SetPropertyBlock.
        /// </summary>
        [Parameter(VariableType.Output, typeof(MaterialPropertyBlock), Name="properties")]
        public Variable propertiesOut;//properties
        /// <summary>
        /// Receives the ClothRenderer itself, since SetPropertyBlock returns nothing.
        /// </summary>
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            // Both triggers are registered here, but In fires only "Error" by name; success goes
            // through the argument-free overload.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                // The message is fixed, so it cannot tell a null value from a wrongly typed one,
                // since both arrive here through the as-cast.
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // A null propertiesIn passes through this reference cast as null and reaches
            // SetPropertyBlock unchanged; a value of another reference type throws
            // InvalidCastException here, which is not caught, so no trigger fires.
            instanceObj.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
            

            //set output parameter values
            propertiesOut.Value = propertiesIn.Value;
            // Storing the instance lets later blocks keep working on the same renderer.
            result.Value = instanceObj;

            //call next block
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls GetPropertyBlock, which fills the MaterialPropertyBlock passed as dest; the block
    /// itself must be supplied through destIn, because this block creates none.
    /// </summary>
    [VisualLogicBlockDescription("ClothRenderer.GetPropertyBlock()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - dest (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - dest (MaterialPropertyBlock)\r\n")]
    [VisualLogicBlock("GetPropertyBlock", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
    public class ClothRendererGetPropertyBlockDo : LogicBlock
    {

        
        /// <summary>
        /// Target renderer, checked in In before any cast of destIn.
        /// </summary>
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(MaterialPropertyBlock), Name="dest")]
        public Variable destIn;//dest
        /// <summary>
        /// After the call, destOut holds the very object that GetPropertyBlock just filled, so
        /// downstream blocks read the renderer's properties from it.
        /// </summary>
        [Parameter(VariableType.Output, typeof(MaterialPropertyBlock), Name="dest")]
        public Variable destOut;//dest
        /// <summary>
        /// Holds the instance, as GetPropertyBlock returns nothing.
        /// </summary>
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                // Taken for a null, destroyed or wrongly typed instance; destIn is never read on
                // this path.
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // The block is filled in place and nothing is returned, so the copied properties can
            // be reached only through the dest object.
            instanceObj.GetPropertyBlock((MaterialPropertyBlock)destIn.Value);
            

            //set output parameter values
            destOut.Value = destIn.Value;
            // Set after destOut, and both outputs are assigned before the default trigger fires.
            result.Value = instanceObj;

            //call next block
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls Render with the int taken from materialIn, then passes that int and the renderer on.
    /// </summary>
    [VisualLogicBlockDescription("ClothRenderer.Render()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n")]
    [VisualLogicBlock("Render", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
    public class ClothRendererRenderDo : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(int), Name="material")]
        public Variable materialIn;//material
        /// <summary>
        /// Echoes materialIn; for example, an input of 2 comes out as 2 once Render has run.
        /// </summary>
        [Parameter(VariableType.Output, typeof(int), Name="material")]
        public Variable materialOut;//material
        /// <summary>
        /// Receives the instance, as Render returns nothing.
        /// </summary>
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // The (int) unbox needs materialIn to hold a boxed int exactly: a boxed long or short
            // throws InvalidCastException, and null throws NullReferenceException, before Render
            // is called.
            instanceObj.Render((int)materialIn.Value);
            

            //set output parameter values
            materialOut.Value = materialIn.Value;
            // Reached only if Render returned without throwing.
            result.Value = instanceObj;

            //call next block
            ActivateTrigger();
        }
    }


	/// <summary>
	/// Looks up a component by Type on the renderer's GameObject, returns it in result, and passes
	/// the Type on through typeOut.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
    [VisualLogicBlockDescription("ClothRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete()]
    public class ClothRendererGetComponentDo : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(Type), Name="type")]
        public Variable typeIn;//type
        /// <summary>
        /// Echoes typeIn after the lookup, so the same Type can feed a further block.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Type), Name="type")]
        public Variable typeOut;//type
		/// <summary>
		/// Unity's GetComponent returns null when nothing matches, and In does not check this, so
		/// an empty lookup still fires the default trigger instead of "Error".
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // Unlike the blocks for void methods, result holds the call's return value here rather
            // than the instance; the (Type) cast lets a null typeIn through to GetComponent.
            result.Value = instanceObj.GetComponent((Type)typeIn.Value);
            

            //set output parameter values
            typeOut.Value = typeIn.Value;

            //call next block
            ActivateTrigger();
        }
    }

	/// <summary>
	/// String overload of GetComponent; it shares the "GetComponent" block name with the class
	/// above and is told apart by its class name and its string-typed parameter.
	/// </summary>
	[Obsolete()]
    [VisualLogicBlock("GetComponent", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
    [VisualLogicBlockDescription("ClothRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class ClothRendererGetComponentDo1 : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(string), Name="type")]
        public Variable typeIn;//type
        /// <summary>
        /// Echoes the type name string exactly as it was given.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="type")]
        public Variable typeOut;//type
		/// <summary>
		/// Null when no component matches the name; the block does not treat that as an error.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // The (string) cast lets null through but throws InvalidCastException for any other
            // type, so a Type value wired in from the Type-based GetComponent block fails here.
            result.Value = instanceObj.GetComponent((string)typeIn.Value);
            

            //set output parameter values
            typeOut.Value = typeIn.Value;

            //call next block
            ActivateTrigger();
        }
    }

	/// <summary>
	/// Calls GetComponentInChildren with a Type and returns a single Component, or null, in result.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
    [VisualLogicBlockDescription("ClothRenderer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[Obsolete()]
    public class ClothRendererGetComponentInChildrenDo : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;//t
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;//t
		/// <summary>
		/// A null here is passed on like any other value; only a missing instance reaches "Error".
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // The lookup runs only after the instance check; a null tIn goes to the call as it is.
            result.Value = instanceObj.GetComponentInChildren((Type)tIn.Value);
            

            //set output parameter values
            tOut.Value = tIn.Value;

            //call next block
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls the one-argument GetComponentsInChildren and returns the Component array in result.
    /// </summary>
    [VisualLogicBlockDescription("ClothRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[Obsolete()]
    public class ClothRendererGetComponentsInChildrenDo : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;//t
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;//t
		/// <summary>
		/// The array may be empty; the block passes it on without checking its length.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // The includeInactive variant follows as a separate block, so this one never passes
            // that argument.
            result.Value = instanceObj.GetComponentsInChildren((Type)tIn.Value);
            

            //set output parameter values
            tOut.Value = tIn.Value;

            //call next block
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Two-argument GetComponentsInChildren; the includeInactive value given to the call is also
    /// echoed to its own output.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[Obsolete()]
    [VisualLogicBlockDescription("ClothRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class ClothRendererGetComponentsInChildrenDo1 : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;//t
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;//t
		/// <summary>
		/// Must hold a boxed bool: null or any other boxed type throws at the unboxing cast in In.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveIn;//includeInactive
        [Parameter(VariableType.Output, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveOut;//includeInactive
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // Arguments are evaluated left to right, so tIn is cast before includeInactiveIn, and
            // if either cast throws, GetComponentsInChildren is never called.
            result.Value = instanceObj.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
            

            //set output parameter values
            tOut.Value = tIn.Value;
            // Both inputs are echoed only after the call has succeeded.
            includeInactiveOut.Value = includeInactiveIn.Value;

            //call next block
            ActivateTrigger();
        }
    }

	/// <summary>
	/// Calls GetComponentInParent with a Type and returns one Component, or null, in result.
	/// </summary>
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
    [VisualLogicBlockDescription("ClothRenderer.GetComponentInParent()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[Obsolete()]
    public class ClothRendererGetComponentInParentDo : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;//t
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;//t
		/// <summary>
		/// A null result still leads to the default trigger.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // Same cast and null handling as the other single-Type lookups in this file.
            result.Value = instanceObj.GetComponentInParent((Type)tIn.Value);
            

            //set output parameter values
            tOut.Value = tIn.Value;

            //call next block
            ActivateTrigger();
        }
    }

	/// <summary>
	/// One-argument GetComponentsInParent; the Component array goes to result.
	/// </summary>
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[Obsolete()]
    [VisualLogicBlockDescription("ClothRenderer.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class ClothRendererGetComponentsInParentDo : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;//t
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;//t
		/// <summary>
		/// Passed on unchecked, the same as the array in the children lookup.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // tIn is cast to Type only after the instance check has passed.
            result.Value = instanceObj.GetComponentsInParent((Type)tIn.Value);
            

            //set output parameter values
            tOut.Value = tIn.Value;

            //call next block
            ActivateTrigger();
        }
    }

    /// <summary>
    /// GetComponentsInParent with includeInactive; it mirrors the two-argument children block,
    /// input for input.
    /// </summary>
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[Obsolete()]
    [VisualLogicBlockDescription("ClothRenderer.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class ClothRendererGetComponentsInParentDo1 : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;//t
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;//t
		/// <summary>
		/// Unboxed to bool in In; a null value throws there instead of defaulting to false.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveIn;//includeInactive
        [Parameter(VariableType.Output, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveOut;//includeInactive
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // tIn is cast before includeInactiveIn, and a failure in either cast leaves result and
            // both echo outputs unassigned.
            result.Value = instanceObj.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
            

            //set output parameter values
            tOut.Value = tIn.Value;
            // Assigned just before the default trigger fires.
            includeInactiveOut.Value = includeInactiveIn.Value;

            //call next block
            ActivateTrigger();
        }
    }


    /// <summary>
    /// Calls GetComponents with a Type and returns every matching Component as an array in result.
    /// </summary>
    [VisualLogicBlockDescription("ClothRenderer.GetComponents()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[Obsolete()]
    [VisualLogicBlock("GetComponents", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
    public class ClothRendererGetComponentsDo : LogicBlock
    {

        
        public Variable ClothRendererIn;
		// Errors if any
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        //method parameters declarations
		[Parameter(VariableType.Input, typeof(Type), Name="type")]
        public Variable typeIn;//type
        [Parameter(VariableType.Output, typeof(Type), Name="type")]
        public Variable typeOut;//type
		/// <summary>
		/// The array may be empty; nothing in In inspects it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
        public Variable result;

        
        //registration of output triggers
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //input trigger
        [EntryTrigger]
        public void In()
        {
            //check validity of instance variable and type
            var instanceObj = ClothRendererIn.Value as ClothRenderer;
			bool isValidInstance = instanceObj != null;
            if(!isValidInstance)
            {
                errorMessage.Value = "ClothRenderer Instance is NULL";
                ActivateTrigger("Error"); //call next block "Error"
                return;
            }

            // As in the other lookup blocks, the return value goes to result, and typeIn is echoed
            // afterwards.
            result.Value = instanceObj.GetComponents((Type)typeIn.Value);
            

            //set output parameter values
            typeOut.Value = typeIn.Value;

            //call next block
            ActivateTrigger();
        }
    }

}
