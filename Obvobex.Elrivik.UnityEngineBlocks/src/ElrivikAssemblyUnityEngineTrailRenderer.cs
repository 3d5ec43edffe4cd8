/*
 * Exposes properties of a Unity TrailRenderer to a visual logic graph, with one LogicBlock class
 * per property and direction. Attributes give each class a property name, the
 * "UnityEngine/TrailRenderer" path, and a parent label shared by all Get blocks or by all Set
 * blocks. Every block registers an "Exit" and an "Error" trigger in OnInitializeDefaultData and
 * does its work in an In method marked as the entry trigger. In casts TrailRendererIn to a
 * renderer and, if that fails, writes a message and fires Error. Otherwise a Get block reads one
 * property into its output Variable, while a Set block casts its value input, assigns the property
 * and hands the same renderer on through TrailRendererOut.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{ 

 #region LogicBlocks
 
 

 //////////
 /// TrailRenderer.bounds Get
 ////////
 /// <summary>
 ///  Return bounds (Bounds) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"bounds", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return bounds (Bounds) property of TrailRenderer")]
 public class TrailRendererboundsGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



 	 public Variable boundsOut;





     /// <summary>
     /// Written only on the Error path. A successful run does not clear it, so it can still hold
     /// the text from an earlier failed run.
     /// </summary>
     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    /// <summary>
    /// Registers the two outgoing triggers this block may fire. In activates "Error" by name and
    /// otherwise calls ActivateTrigger with no argument.
    /// </summary>
    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// The "as" cast in In turns both a null input and a value of any other type into null, so a
    /// wrongly typed input also ends on the Error path with the same "NULL" message.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 // The local is typed as a UnityEngine object, so this comparison uses Unity's overloaded
	 // equality. A renderer that has been destroyed therefore also counts as null and is never
	 // read.
	 if (trailRenderer == null)
		{
			 // The message is set before Error is activated, so it is already in place for
			 // whatever that trigger reaches. On this path boundsOut keeps its previous value.
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // Reached only with a live renderer. The output is assigned before the trigger call below, so
     // the next block sees the new bounds and not a stale one.
     boundsOut.Value = trailRenderer.bounds;


     // This no-argument call is the success continuation, separate from the named Error trigger.
     // It runs only after the output has been written.
     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.lightmapIndex Get
 ////////
 /// <summary>
 ///  Return lightmapIndex (Int32) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"lightmapIndex", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return lightmapIndex (Int32) property of TrailRenderer")]
 public class TrailRendererlightmapIndexGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(int), Name = "lightmapIndex" )]
 	 public Variable lightmapindexOut;





     /// <summary>
     /// The text is identical in every block here, so a caller tells failures apart by which
     /// trigger fired, not by the message.
     /// </summary>
     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// Same cast-then-check pattern as the bounds block: lightmapIndex is read only when the cast
    /// yields a live renderer.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // Skipped on the Error path, so lightmapindexOut then keeps whatever it held after the last
     // successful run.
     lightmapindexOut.Value = trailRenderer.lightmapIndex;


     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.lightmapIndex Set
 ////////
 /// <summary>
 ///  Sets lightmapIndex (Int32) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"lightmapIndex", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
 [VisualLogicBlockDescription(@"Sets lightmapIndex (Int32) property of TrailRenderer")]
 public class TrailRendererlightmapIndexSet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;

 	 /// <summary>
 	 /// Declared as int, and In unboxes it with an int cast. The Variable must therefore hold a
 	 /// boxed int: a null or a boxed value of another numeric type makes that cast throw instead of
 	 /// firing Error.
 	 /// </summary>
 	 [Parameter(VariableType.In, typeof(int), Name = "lightmapIndex" )]
 	 public Variable lightmapIndexIn;




 // Output


 public Variable TrailRendererOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// The renderer is validated before the value input is touched. With no renderer, the value is
    /// never cast and no property changes.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

		 // Unboxing cast: a stored int 2 yields 2. A null value throws NullReferenceException and
		 // a boxed value of another type throws InvalidCastException. Either exception leaves In
		 // before any assignment, since no handler is present.
		 int captured_lightmapIndex = (int) lightmapIndexIn.Value;
     // The value is applied exactly as given; this block does no range check of its own.
     trailRenderer.lightmapIndex = captured_lightmapIndex;
    
    // Passes on the same renderer reference, so a following Set block acts on the component this
    // block just changed.
    TrailRendererOut.Value = trailRenderer;

     // Fires only after both the property assignment and the pass-through output are done.
     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.lightmapTilingOffset Get
 ////////
 /// <summary>
 ///  Return lightmapTilingOffset (Vector4) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"lightmapTilingOffset", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return lightmapTilingOffset (Vector4) property of TrailRenderer")]
 public class TrailRendererlightmapTilingOffsetGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset" )]
 	 public Variable lightmaptilingoffsetOut;





     /// <summary>
     /// Shared error output, set only when the renderer input does not resolve to a live
     /// TrailRenderer.
     /// </summary>
     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// Mirrors the other Get blocks: cast, null check, one property read, then the success trigger.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // Yields the Vector4 read from the component. On the Error path this output is left
     // untouched.
     lightmaptilingoffsetOut.Value = trailRenderer.lightmapTilingOffset;


     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.lightmapTilingOffset Set
 ////////
 /// <summary>
 ///  Sets lightmapTilingOffset (Vector4) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"lightmapTilingOffset", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
 [VisualLogicBlockDescription(@"Sets lightmapTilingOffset (Vector4) property of TrailRenderer")]
 public class TrailRendererlightmapTilingOffsetSet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;

 	 /// <summary>
 	 /// Declared as Vector4, which In unboxes. The Variable must carry a boxed Vector4, for example
 	 /// (1, 1, 0, 0), and never null.
 	 /// </summary>
 	 [Parameter(VariableType.In, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset" )]
 	 public Variable lightmapTilingOffsetIn;




 // Output


 public Variable TrailRendererOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// The renderer check comes first, so a missing renderer never causes the Vector4 input to be
    /// unboxed.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

		 // Vector4 is a struct, so this is an unboxing cast and follows the same rule as the int
		 // setters: null or another type throws.
		 UnityEngine.Vector4 captured_lightmapTilingOffset = (UnityEngine.Vector4) lightmapTilingOffsetIn.Value;
     trailRenderer.lightmapTilingOffset = captured_lightmapTilingOffset;
    
    // Same reference as TrailRendererIn, forwarded so Set blocks can be chained on one renderer.
    TrailRendererOut.Value = trailRenderer;

     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.isVisible Get
 ////////
 /// <summary>
 ///  Return isVisible (Boolean) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"isVisible", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return isVisible (Boolean) property of TrailRenderer")]
 public class TrailRendererisVisibleGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(bool), Name = "isVisible" )]
 	 public Variable isvisibleOut;





     /// <summary>
     /// Set only together with the Error trigger; isvisibleOut is not reset in that case.
     /// </summary>
     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// Like bounds and transform, isVisible has only a Get block in this file.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // Written only after the renderer passed the null check; the bool is stored in the Variable
     // for the next block.
     isvisibleOut.Value = trailRenderer.isVisible;


     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.useLightProbes Get
 ////////
 /// <summary>
 ///  Return useLightProbes (Boolean) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"useLightProbes", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return useLightProbes (Boolean) property of TrailRenderer")]
 public class TrailRendereruseLightProbesGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(bool), Name = "useLightProbes" )]
 	 public Variable uselightprobesOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// Pairs with the useLightProbes Set block that follows: both resolve the renderer the same
    /// way.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // Reads the current flag; a Set block earlier in the same chain would already be reflected
     // here.
     uselightprobesOut.Value = trailRenderer.useLightProbes;


     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.useLightProbes Set
 ////////
 /// <summary>
 ///  Sets useLightProbes (Boolean) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"useLightProbes", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
 [VisualLogicBlockDescription(@"Sets useLightProbes (Boolean) property of TrailRenderer")]
 public class TrailRendereruseLightProbesSet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;

 	 /// <summary>
 	 /// Declared as bool. In unboxes it, so a missing value throws instead of being treated as
 	 /// false.
 	 /// </summary>
 	 [Parameter(VariableType.In, typeof(bool), Name = "useLightProbes" )]
 	 public Variable useLightProbesIn;




 // Output


 public Variable TrailRendererOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

		 // A boxed true yields true. A null or a boxed value of another type throws, since no
		 // default is applied.
		 bool captured_useLightProbes = (bool) useLightProbesIn.Value;
     trailRenderer.useLightProbes = captured_useLightProbes;
    
    // Forwards the renderer after the flag is set, so a downstream Get can read the new value
    // back.
    TrailRendererOut.Value = trailRenderer;

     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.lightProbeAnchor Get
 ////////
 /// <summary>
 ///  Return lightProbeAnchor (Transform) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"lightProbeAnchor", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return lightProbeAnchor (Transform) property of TrailRenderer")]
 public class TrailRendererlightProbeAnchorGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "lightProbeAnchor" )]
 	 public Variable lightprobeanchorOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// Resolves the renderer exactly as the other Get blocks do before reading the anchor.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // The Transform read from the renderer goes straight into the output; this block does not
     // check it against null.
     lightprobeanchorOut.Value = trailRenderer.lightProbeAnchor;


     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.lightProbeAnchor Set
 ////////
 /// <summary>
 ///  Sets lightProbeAnchor (Transform) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"lightProbeAnchor", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
 [VisualLogicBlockDescription(@"Sets lightProbeAnchor (Transform) property of TrailRenderer")]
 public class TrailRendererlightProbeAnchorSet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;

 	 /// <summary>
 	 /// Declared as Transform, a reference type, so unlike the int, bool and Vector4 inputs a null
 	 /// here does not make the cast throw.
 	 /// </summary>
 	 [Parameter(VariableType.In, typeof(UnityEngine.Transform), Name = "lightProbeAnchor" )]
 	 public Variable lightProbeAnchorIn;




 // Output


 public Variable TrailRendererOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

		 // Reference cast: a null input passes through as null and is assigned as is. A value of
		 // another type throws InvalidCastException.
		 UnityEngine.Transform captured_lightProbeAnchor = (UnityEngine.Transform) lightProbeAnchorIn.Value;
     trailRenderer.lightProbeAnchor = captured_lightProbeAnchor;
    
    // Forwarded after the anchor assignment, whether the assigned anchor was a Transform or null.
    TrailRendererOut.Value = trailRenderer;

     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.sortingLayerName Get
 ////////
 /// <summary>
 ///  Return sortingLayerName (String) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"sortingLayerName", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return sortingLayerName (String) property of TrailRenderer")]
 public class TrailRenderersortingLayerNameGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(string), Name = "sortingLayerName" )]
 	 public Variable sortinglayernameOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// Entry point; the renderer check guards the string read below.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // The name is read directly from the component and may be any string the renderer reports.
     sortinglayernameOut.Value = trailRenderer.sortingLayerName;


     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.sortingLayerName Set
 ////////
 /// <summary>
 ///  Sets sortingLayerName (String) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"sortingLayerName", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
 [VisualLogicBlockDescription(@"Sets sortingLayerName (String) property of TrailRenderer")]
 public class TrailRenderersortingLayerNameSet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;

 	 /// <summary>
 	 /// Declared as string; the cast in In lets null through unchanged rather than throwing.
 	 /// </summary>
 	 [Parameter(VariableType.In, typeof(string), Name = "sortingLayerName" )]
 	 public Variable sortingLayerNameIn;




 // Output


 public Variable TrailRendererOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

		 // Reference cast to string. Null passes through and is assigned unchanged, while a
		 // non-string value throws InvalidCastException.
		 string captured_sortingLayerName = (string) sortingLayerNameIn.Value;
     trailRenderer.sortingLayerName = captured_sortingLayerName;
    
    // Forwards the same renderer so further blocks can keep working on it after the layer name
    // change.
    TrailRendererOut.Value = trailRenderer;

     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.sortingLayerID Get
 ////////
 /// <summary>
 ///  Return sortingLayerID (Int32) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"sortingLayerID", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return sortingLayerID (Int32) property of TrailRenderer")]
 public class TrailRenderersortingLayerIDGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(int), Name = "sortingLayerID" )]
 	 public Variable sortinglayeridOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// Same resolution and null handling as the other Get blocks.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // Stores the int ID read from the renderer. The sortingLayerName and sortingLayerID blocks
     // each read or write their own property independently.
     sortinglayeridOut.Value = trailRenderer.sortingLayerID;


     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.sortingLayerID Set
 ////////
 /// <summary>
 ///  Sets sortingLayerID (Int32) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"sortingLayerID", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
 [VisualLogicBlockDescription(@"Sets sortingLayerID (Int32) property of TrailRenderer")]
 public class TrailRenderersortingLayerIDSet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;

 	 /// <summary>
 	 /// Declared as int; the same unboxing rule as the lightmapIndex input applies.
 	 /// </summary>
 	 [Parameter(VariableType.In, typeof(int), Name = "sortingLayerID" )]
 	 public Variable sortingLayerIDIn;




 // Output


 public Variable TrailRendererOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

		 // A boxed int such as 0 unboxes to 0. Null or another boxed type throws before the
		 // assignment.
		 int captured_sortingLayerID = (int) sortingLayerIDIn.Value;
     // The ID is assigned unchecked; any validation is left to the renderer itself.
     trailRenderer.sortingLayerID = captured_sortingLayerID;
    
    TrailRendererOut.Value = trailRenderer;

     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.sortingOrder Get
 ////////
 /// <summary>
 ///  Return sortingOrder (Int32) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"sortingOrder", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [VisualLogicBlockDescription(@"Return sortingOrder (Int32) property of TrailRenderer")]
 public class TrailRenderersortingOrderGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(int), Name = "sortingOrder" )]
 	 public Variable sortingorderOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// The renderer is resolved first; the sortingOrder read happens only on the success path.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // Boxes the int read from the renderer into the output; the Error path leaves it unchanged.
     sortingorderOut.Value = trailRenderer.sortingOrder;


     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.sortingOrder Set
 ////////
 /// <summary>
 ///  Sets sortingOrder (Int32) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"sortingOrder", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
 [VisualLogicBlockDescription(@"Sets sortingOrder (Int32) property of TrailRenderer")]
 public class TrailRenderersortingOrderSet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;

 	 /// <summary>
 	 /// Declared as int and unboxed in In, so only a boxed int is accepted without an exception.
 	 /// </summary>
 	 [Parameter(VariableType.In, typeof(int), Name = "sortingOrder" )]
 	 public Variable sortingOrderIn;




 // Output


 public Variable TrailRendererOut;





     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

		 // Unboxing: a stored 5 yields 5. Null or a boxed long throws InvalidCastException or
		 // NullReferenceException.
		 int captured_sortingOrder = (int) sortingOrderIn.Value;
     // Applied as given; negative values are passed through without any check in this block.
     trailRenderer.sortingOrder = captured_sortingOrder;
    
    // Chains the renderer onward after the sort order changes.
    TrailRendererOut.Value = trailRenderer;

     ActivateTrigger(); 

     
    }

    
    
    
}



 //////////
 /// TrailRenderer.transform Get
 ////////
 /// <summary>
 ///  Return transform (Transform) property of TrailRenderer
 /// </summary>
 [VisualLogicBlock(@"transform", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
 [System.Obsolete]
 [VisualLogicBlockDescription(@"Return transform (Transform) property of TrailRenderer")]
 public class TrailRenderertransformGet : LogicBlock 
 {

// Input


	 public Variable TrailRendererIn;


  
	 
// Output



	 [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform" )]
 	 public Variable transformOut;





     /// <summary>
     /// Written only when the input does not resolve to a live renderer.
     /// </summary>
     [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
     public Variable errorMessage;



    public override void OnInitializeDefaultData()
    {


 	RegisterOutputTrigger("Exit"); 


   	RegisterOutputTrigger("Error"); 





    }

 

    /// <summary>
    /// This class carries System.Obsolete. Its In method still follows the same cast, check and
    /// read sequence as the other blocks.
    /// </summary>
    [EntryTrigger] 
    public void In()
    { 
	 UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer; 
	 
		 
		
	 if (trailRenderer == null)
		{
			 errorMessage.Value = "TrailRenderer is NULL";
			 ActivateTrigger("Error");
			 return;
		} 

     // Component.transform gives the Transform of the GameObject the renderer is attached to.
     transformOut.Value = trailRenderer.transform;


     // Reached only after transformOut has been assigned from a live renderer.
     ActivateTrigger(); 

     
    }

    
    
    
}




 
 #endregion


}
