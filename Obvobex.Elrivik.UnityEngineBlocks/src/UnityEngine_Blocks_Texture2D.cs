/*
 * Exposes properties of UnityEngine.Texture2D to a visual logic graph, with one block class per
 * property. Each block either reads a property into an output variable (Get) or writes an input
 * value into the texture and passes the texture on (Set). All blocks run the same way.
 * OnInitializeDefaultData registers the "Exit" and "Error" output triggers. Each call to In
 * converts the incoming Variable values and checks the texture. A missing texture makes In write
 * "Texture2D is NULL" to errorMessage and fire "Error". Otherwise In accesses the property, writes
 * its outputs and calls ActivateTrigger with no name. Set blocks change the texture object they
 * were given rather than building a new one.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  /// <summary>
  /// Set block for height. It takes a texture and an Int32, assigns the number to the texture's
  /// height property and sends the same texture out on Texture2DOut.
  /// </summary>
  [VisualLogicBlock("height", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set"), VisualLogicBlockDescription("Sets height (Int32) property of Texture2D")]
  public class Texture2DheightSet : LogicBlock {
    /// <summary>
    /// The texture input and the texture output both use the display name "Texture2D". They are
    /// told apart only by VariableType.
    /// </summary>
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Input, typeof(Int32), Name = "height")]
    public Variable heightIn;
    [Parameter(VariableType.Output, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DOut;
    /// <summary>
    /// Written only on the failure path, where it holds the fixed text "Texture2D is NULL". No
    /// other failure is reported through it.
    /// </summary>
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    /// <summary>
    /// Registers the two named triggers that In can fire. Enum ToString returns the member name, so
    /// these are "Exit" and "Error", and the literal "Error" passed to ActivateTrigger below
    /// matches the second registration.
    /// </summary>
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    /// <summary>
    /// Both inputs are converted before the texture is checked. The as cast yields null for a
    /// missing value or for any object that is not a Texture2D, and the null check then sends that
    /// case to Error. The Int32 cast is an unboxing, so a boxed Int64 or Single throws
    /// InvalidCastException and a null value throws NullReferenceException, both before any trigger
    /// fires.
    /// </summary>
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: heightIn
      // Source (output): heightIn
      // in to out:Number->Number "cast object"
      // Target (input): heightIn
      Int32 height =  (Int32) heightIn.Value ;
      // Target: height
      // Source (output): height
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      // The variable is typed Texture2D, so the comparison above uses UnityEngine.Object's
      // overloaded operator. A texture that has already been destroyed therefore counts as null
      // here, just like a true null reference.
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        // The return keeps the success branch from running, so each call fires exactly one of the
        // two triggers.
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The height is assigned on the texture object passed in. Anything else holding a reference
       // to that texture observes the change as well.
       Texture2DInCasted.height = height;
        // CollectSelectedProperties (output): Texture2D
  
  
        Texture2DOut.Value = Texture2DInCasted;
        // All outputs are written before this call, so they already hold the updated texture when
        // the unnamed trigger runs.
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Get block for filterMode. Its only input is the texture, so the only failure it handles is a
  /// null or destroyed texture.
  /// </summary>
  [VisualLogicBlock("filterMode", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get"), VisualLogicBlockDescription("Return filterMode (FilterMode) property of Texture2D")]
  public class Texture2DfilterModeGet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Output, typeof(FilterMode), Name = "filterMode")]
    public Variable filtermodeOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // filtermodeOut is assigned only here. On the Error path it keeps whatever value it held
       // before.
       filtermodeOut.Value = Texture2DInCasted.filterMode;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Set block for filterMode. It follows the same flow as the height block, with an enum input
  /// instead of an integer.
  /// </summary>
  [VisualLogicBlock("filterMode", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set"), VisualLogicBlockDescription("Sets filterMode (FilterMode) property of Texture2D")]
  public class Texture2DfilterModeSet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Input, typeof(FilterMode), Name = "filterMode")]
    public Variable filterModeIn;
    [Parameter(VariableType.Output, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    /// <summary>
    /// filterModeIn.Value is unboxed straight to FilterMode before the texture check. A null value
    /// throws NullReferenceException, and a boxed value of an unrelated type throws
    /// InvalidCastException, instead of reaching the Error trigger.
    /// </summary>
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
      // Cast Object
      FilterMode filterMode =  (FilterMode) filterModeIn.Value ;
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The chosen filter mode is written onto the incoming texture itself, and that same texture
       // is then sent out on Texture2DOut.
       Texture2DInCasted.filterMode = filterMode;
        // CollectSelectedProperties (output): Texture2D
  
  
        Texture2DOut.Value = Texture2DInCasted;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Get block for anisoLevel. It copies the texture's Int32 level into anisolevelOut.
  /// </summary>
  [VisualLogicBlock("anisoLevel", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get"), VisualLogicBlockDescription("Return anisoLevel (Int32) property of Texture2D")]
  public class Texture2DanisoLevelGet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Output, typeof(Int32), Name = "anisoLevel")]
    public Variable anisolevelOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The level is passed through exactly as the property returns it. No range check or
       // conversion is applied.
       anisolevelOut.Value = Texture2DInCasted.anisoLevel;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Set block for anisoLevel. It takes an Int32 level and a texture and returns the same texture
  /// after the assignment.
  /// </summary>
  [VisualLogicBlock("anisoLevel", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set"), VisualLogicBlockDescription("Sets anisoLevel (Int32) property of Texture2D")]
  public class Texture2DanisoLevelSet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Input, typeof(Int32), Name = "anisoLevel")]
    public Variable anisoLevelIn;
    [Parameter(VariableType.Output, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    /// <summary>
    /// The level is unboxed as Int32, so the input must hold a boxed Int32. For example, a boxed 4
    /// works, but a boxed 4L (Int64) or 4.0f throws InvalidCastException before the null check.
    /// </summary>
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
      // in to out:Number->Number "cast object"
      // Target (input): anisoLevelIn
      Int32 anisoLevel =  (Int32) anisoLevelIn.Value ;
      // Target: anisoLevel
      // Source (output): anisoLevel
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // No range check is made here. Whatever Int32 arrives is handed directly to the property
       // setter.
       Texture2DInCasted.anisoLevel = anisoLevel;
        // CollectSelectedProperties (output): Texture2D
  
  
        Texture2DOut.Value = Texture2DInCasted;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Get block for wrapMode. It reads the texture's TextureWrapMode enum into wrapmodeOut.
  /// </summary>
  [VisualLogicBlock("wrapMode", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get"), VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of Texture2D")]
  public class Texture2DwrapModeGet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Output, typeof(TextureWrapMode), Name = "wrapMode")]
    public Variable wrapmodeOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The enum value is stored on the output. On the error path wrapmodeOut is not touched.
       wrapmodeOut.Value = Texture2DInCasted.wrapMode;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Set block for wrapMode. It follows the same unbox, check, assign and forward sequence as the
  /// other Set blocks.
  /// </summary>
  [VisualLogicBlock("wrapMode", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set"), VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of Texture2D")]
  public class Texture2DwrapModeSet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Input, typeof(TextureWrapMode), Name = "wrapMode")]
    public Variable wrapModeIn;
    [Parameter(VariableType.Output, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    /// <summary>
    /// wrapModeIn.Value is unboxed to TextureWrapMode ahead of the texture check. A null or wrongly
    /// typed value therefore throws rather than firing Error.
    /// </summary>
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
      // Cast Object
      TextureWrapMode wrapMode =  (TextureWrapMode) wrapModeIn.Value ;
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The wrap mode is written onto the caller's texture object, and that object is then
       // published on Texture2DOut.
       Texture2DInCasted.wrapMode = wrapMode;
        // CollectSelectedProperties (output): Texture2D
  
  
        Texture2DOut.Value = Texture2DInCasted;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Get block for mipMapBias. It copies the texture's Single bias into mipmapbiasOut.
  /// </summary>
  [VisualLogicBlock("mipMapBias", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get"), VisualLogicBlockDescription("Return mipMapBias (Single) property of Texture2D")]
  public class Texture2DmipMapBiasGet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "mipMapBias")]
    public Variable mipmapbiasOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The float is stored unchanged. The Error path leaves mipmapbiasOut as it was.
       mipmapbiasOut.Value = Texture2DInCasted.mipMapBias;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Set block for mipMapBias. It takes a Single bias and writes it into the texture.
  /// </summary>
  [VisualLogicBlock("mipMapBias", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set"), VisualLogicBlockDescription("Sets mipMapBias (Single) property of Texture2D")]
  public class Texture2DmipMapBiasSet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Input, typeof(Single), Name = "mipMapBias")]
    public Variable mipMapBiasIn;
    [Parameter(VariableType.Output, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    /// <summary>
    /// The bias is unboxed as Single, which needs an exact type match. A boxed 0.5f converts, but a
    /// boxed 0.5 (Double) or boxed 1 (Int32) throws InvalidCastException before the texture is
    /// checked.
    /// </summary>
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
      // in to out:Number->Number "cast object"
      // Target (input): mipMapBiasIn
      Single mipMapBias =  (Single) mipMapBiasIn.Value ;
      // Target: mipMapBias
      // Source (output): mipMapBias
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The bias is applied to the incoming texture object, and that texture is passed on
       // unchanged in identity.
       Texture2DInCasted.mipMapBias = mipMapBias;
        // CollectSelectedProperties (output): Texture2D
  
  
        Texture2DOut.Value = Texture2DInCasted;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Get block for texelSize. It returns a Vector2 derived from the texture's dimensions.
  /// </summary>
  [VisualLogicBlock("texelSize", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get"), VisualLogicBlockDescription("Return texelSize (Vector2) property of Texture2D")]
  public class Texture2DtexelSizeGet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Output, typeof(Vector2), Name = "texelSize")]
    public Variable texelsizeOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // Unity's texelSize is the reciprocal of width and height. For example, a 256 by 128
       // texture yields (1/256, 1/128), which is (0.00390625, 0.0078125).
       texelsizeOut.Value = Texture2DInCasted.texelSize;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Get block for name, marked with System.ObsoleteAttribute, so code that references this class
  /// gets a compiler warning. The block itself runs the same null-checked read as the other Get
  /// blocks.
  /// </summary>
  [VisualLogicBlock("name", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get"),System.ObsoleteAttribute, VisualLogicBlockDescription("Return name (String) property of Texture2D")]
  public class Texture2DnameGet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Output, typeof(String), Name = "name")]
    public Variable nameOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The texture's name string goes directly to nameOut.
       nameOut.Value = Texture2DInCasted.name;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Set block for name, also marked obsolete. It follows the same flow as the other Set blocks.
  /// </summary>
  [System.ObsoleteAttribute,VisualLogicBlock("name", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set"), VisualLogicBlockDescription("Sets name (String) property of Texture2D")]
  public class Texture2DnameSet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Input, typeof(String), Name = "name")]
    public Variable nameIn;
    [Parameter(VariableType.Output, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    /// <summary>
    /// The String cast is a reference cast, not an unboxing. A null nameIn value passes through as
    /// null, and only a non-string object throws InvalidCastException.
    /// </summary>
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
      // Cast Object
      String name =  (String) nameIn.Value ;
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The string, possibly null, is assigned to the texture's name, and the same texture is
       // then forwarded.
       Texture2DInCasted.name = name;
        // CollectSelectedProperties (output): Texture2D
  
  
        Texture2DOut.Value = Texture2DInCasted;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Get block for hideFlags, marked obsolete. It reads the HideFlags enum into hideflagsOut.
  /// </summary>
  [System.ObsoleteAttribute, VisualLogicBlock("hideFlags", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get"), VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Texture2D")]
  public class Texture2DhideFlagsGet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
    public Variable hideflagsOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // HideFlags is a flags enum, so the value read here can be a combination of several flags.
       // It is stored as a single enum value.
       hideflagsOut.Value = Texture2DInCasted.hideFlags;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
  
  /// <summary>
  /// Set block for hideFlags, marked obsolete. It writes a HideFlags value into the texture.
  /// </summary>
  [System.ObsoleteAttribute, VisualLogicBlock("hideFlags", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set"), VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Texture2D")]
  public class Texture2DhideFlagsSet : LogicBlock {
    [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DIn;
    [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
    public Variable hideFlagsIn;
    [Parameter(VariableType.Output, typeof(Texture2D), Name = "Texture2D")]
    public Variable Texture2DOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
  
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger(LogicTraceCommand.Exit.ToString());
      RegisterOutputTrigger(LogicTraceCommand.Error.ToString());
    }
    
    
  
    /// <summary>
    /// hideFlagsIn.Value is unboxed to HideFlags before the texture check. A null or differently
    /// typed value throws instead of reaching the Error trigger.
    /// </summary>
    [EntryTrigger]
      public void In() {
      // in to out:Object->Object "cast object"
      // Target (input): Texture2DIn
      Texture2D Texture2DInCasted =  Texture2DIn.Value as Texture2D ;
      // Target: Texture2DIn
      // Source (output): Texture2DIn
      // Cast Object
      HideFlags hideFlags =  (HideFlags) hideFlagsIn.Value ;
  
      bool CheckIfNotNull =  Texture2DInCasted != null;
      if(!CheckIfNotNull) {
        errorMessage.Value = "Texture2D is NULL";
        ActivateTrigger("Error");
        return;
      } else if(CheckIfNotNull){
       // The whole flag set replaces the texture's current hideFlags; it is not combined with the
       // old value. The texture is then forwarded on Texture2DOut.
       Texture2DInCasted.hideFlags = hideFlags;
        // CollectSelectedProperties (output): Texture2D
  
  
        Texture2DOut.Value = Texture2DInCasted;
        ActivateTrigger();
  
        return;
      }
  
  
      
  
   } // end in
  } // end class
}
