/*
 * Exposes WebCamTexture pixel reads, native handle queries, the instance ID lookup and its
 * constructors as visual logic blocks. Every block registers Exit and Error output triggers in
 * OnInitializeDefaultData and does its work in an In entry method. The method blocks cast the
 * instance input with as and report a NULL instance through errorMessage and the Error trigger.
 * Otherwise they call the Unity method with the unboxed inputs, copy each input to its matching
 * output and call the parameterless ActivateTrigger(). The six constructor blocks instead wrap
 * creation in try/catch, so any exception, a bad cast included, becomes a generic error message
 * and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// Region read: four int inputs select a rectangle, and each is echoed to an output of the same
    /// name once the pixels have been read.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture.GetPixels()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - result (Color[])
"
    )]
    [VisualLogicBlock("GetPixels", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
    public class WebCamTextureGetPixelsDo1 : LogicBlock
    {

        /// <summary>
        /// Instance input; a null value or any object that is not a WebCamTexture sends In down the
        /// Error path with the same NULL message.
        /// </summary>
        public Variable WebCamTextureIn;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

     /// <summary>
     /// Each In/Out pair below carries one GetPixels argument; the Out side gets the In value only
     /// after GetPixels returns.
     /// </summary>
     [Parameter(VariableType.InputParameter, typeof(int), Name="x")]
        public Variable xIn;

     [Parameter(VariableType.OutputParameter, typeof(int), Name="x")]
        public Variable xOut;

     [Parameter(VariableType.InputParameter, typeof(int), Name="y")]
        public Variable yIn;

     [Parameter(VariableType.OutputParameter, typeof(int), Name="y")]
        public Variable yOut;

     [Parameter(VariableType.InputParameter, typeof(int), Name="blockWidth")]
        public Variable blockWidthIn;

     [Parameter(VariableType.OutputParameter, typeof(int), Name="blockWidth")]
        public Variable blockWidthOut;

     [Parameter(VariableType.InputParameter, typeof(int), Name="blockHeight")]
        public Variable blockHeightIn;

     [Parameter(VariableType.OutputParameter, typeof(int), Name="blockHeight")]
        public Variable blockHeightOut;

     /// <summary>
     /// Receives the Color[] from GetPixels; it is overwritten on each successful run of In.
     /// </summary>
     [Parameter(VariableType.OutputParameter, typeof(Color[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            WebCamTexture WebCamTextureInstance = this.WebCamTextureIn.Value as WebCamTexture;
            if (WebCamTextureInstance == null)
            {
                this.errorMessage.Value = "WebCamTexture Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

                // The (int) casts unbox, so each input must hold a boxed int: a null or a boxed
                // long or float throws here, and with no try/catch the exception leaves In with no
                // output assigned and no trigger fired. Unity returns blockWidth*blockHeight
                // colors; for example x=0, y=0, blockWidth=4, blockHeight=2 gives an 8-entry
                // Color[] for the 4x2 block at the origin.
                this.result.Value = WebCamTextureInstance.GetPixels((int)this.xIn.Value , (int)this.yIn.Value , (int)this.blockWidthIn.Value , (int)this.blockHeightIn.Value );
                        
            // The inputs are copied only after the call succeeds, so when GetPixels throws, none
            // of these outputs is assigned by this run.
            this.xOut.Value = this.xIn.Value ;
            this.yOut.Value = this.yIn.Value ;
            this.blockWidthOut.Value = this.blockWidthIn.Value ;
            this.blockHeightOut.Value = this.blockHeightIn.Value ;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Buffer-taking GetPixels32 overload; it shares the display name GetPixels32 with
    /// WebCamTextureGetPixels32Do1 and differs from it by the colors input and output.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture.GetPixels32()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)
 - colors (Color32[])

Output parameters:
 - colors (Color32[])
 - result (Color32[])
"
    )]
    [VisualLogicBlock("GetPixels32", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
    public class WebCamTextureGetPixels32Do : LogicBlock
    {

        public Variable WebCamTextureIn;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

     /// <summary>
     /// Optional caller-supplied buffer handed straight to GetPixels32; it is cast with
     /// (Color32[]), so it must be a Color32 array or null.
     /// </summary>
     [Parameter(VariableType.InputParameter, typeof(Color32[]), Name="colors")]
        public Variable colorsIn;

     [Parameter(VariableType.OutputParameter, typeof(Color32[]), Name="colors")]
        public Variable colorsOut;

     [Parameter(VariableType.OutputParameter, typeof(Color32[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            WebCamTexture WebCamTextureInstance = this.WebCamTextureIn.Value as WebCamTexture;
            if (WebCamTextureInstance == null)
            {
                this.errorMessage.Value = "WebCamTexture Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

                // The cast lets null through, in which case GetPixels32 is called with a null
                // array; any other type throws InvalidCastException, which is not caught here.
                this.result.Value = WebCamTextureInstance.GetPixels32((Color32[]) this.colorsIn.Value );
                        
            // colorsOut gets the input reference itself, not a copy, so it and colorsIn name one
            // array.
            this.colorsOut.Value = this.colorsIn.Value ;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Parameterless overload: the only input is the instance, and result receives whatever array
    /// GetPixels32() returns.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture.GetPixels32()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (Color32[])
"
    )]
    [VisualLogicBlock("GetPixels32", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Do")]
    public class WebCamTextureGetPixels32Do1 : LogicBlock
    {

        public Variable WebCamTextureIn;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

     [Parameter(VariableType.OutputParameter, typeof(Color32[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            WebCamTexture WebCamTextureInstance = this.WebCamTextureIn.Value as WebCamTexture;
            if (WebCamTextureInstance == null)
            {
                this.errorMessage.Value = "WebCamTexture Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

                this.result.Value = WebCamTextureInstance.GetPixels32();
                        
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Returns the texture's native graphics handle; unlike the pixel blocks it is listed under the
    /// [Inherited] WebCamTexture Do parent.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture.GetNativeTexturePtr()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (IntPtr)
"
    )]
    [VisualLogicBlock("GetNativeTexturePtr", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Do")]
    public class WebCamTextureGetNativeTexturePtrDo : LogicBlock
    {

        public Variable WebCamTextureIn;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

     /// <summary>
     /// IntPtr is a value type, so result holds it boxed and a reader must unbox it as
     /// System.IntPtr.
     /// </summary>
     [Parameter(VariableType.OutputParameter, typeof(System.IntPtr), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            WebCamTexture WebCamTextureInstance = this.WebCamTextureIn.Value as WebCamTexture;
            if (WebCamTextureInstance == null)
            {
                this.errorMessage.Value = "WebCamTexture Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

                this.result.Value = WebCamTextureInstance.GetNativeTexturePtr();
                        
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Int32 counterpart of the native pointer block; result holds a boxed int.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture.GetNativeTextureID()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (Int32)
"
    )]
    [VisualLogicBlock("GetNativeTextureID", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Do")]
    public class WebCamTextureGetNativeTextureIDDo : LogicBlock
    {

        public Variable WebCamTextureIn;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

     [Parameter(VariableType.OutputParameter, typeof(int), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            WebCamTexture WebCamTextureInstance = this.WebCamTextureIn.Value as WebCamTexture;
            if (WebCamTextureInstance == null)
            {
                this.errorMessage.Value = "WebCamTexture Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

                this.result.Value = WebCamTextureInstance.GetNativeTextureID();
                        
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Marked with ObsoleteAttribute, so compiling any reference to this class produces an obsolete
    /// warning; its In body matches the other instance-only blocks.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture.GetInstanceID()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (Int32)
"
    )]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Do")]
[System.ObsoleteAttribute]
    public class WebCamTextureGetInstanceIDDo : LogicBlock
    {

        public Variable WebCamTextureIn;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

     [Parameter(VariableType.OutputParameter, typeof(int), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            WebCamTexture WebCamTextureInstance = this.WebCamTextureIn.Value as WebCamTexture;
            if (WebCamTextureInstance == null)
            {
                this.errorMessage.Value = "WebCamTexture Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

                this.result.Value = WebCamTextureInstance.GetInstanceID();
                        
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Four-argument creation block. Every constructor block is listed as Instance under
    /// WebCamTexture Create, so the variants are told apart only by the inputs and outputs they
    /// expose.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture Constructor

Input parameters:
 - deviceName (String)
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - requestedFPS (Int32)

Output parameters:
 - deviceName (String)
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - requestedFPS (Int32)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
"
    )]
    [VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Create")]
    public class WebCamTextureConstructor : LogicBlock
    {

        /// <summary>
        /// deviceNameIn is cast with (string), so null passes the cast and reaches the constructor
        /// unchanged.
        /// </summary>
        public Variable deviceNameIn;

        public Variable deviceNameOut;

        /// <summary>
        /// The requested sizes and rate are unboxed with (int); a null here throws
        /// NullReferenceException and a boxed non-int throws InvalidCastException, both caught by
        /// In's catch.
        /// </summary>
        public Variable requestedWidthIn;

        public Variable requestedWidthOut;

        public Variable requestedHeightIn;

        public Variable requestedHeightOut;

        public Variable requestedFPSIn;

        public Variable requestedFPSOut;

        public Variable result;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            // The try covers the casts, the constructor, the pass-through copies and the
            // ActivateTrigger() call, so an exception from any of them ends in the catch. That
            // includes an exception raised while the success trigger runs, after which Error fires
            // as well.
            try
            {
                // result is assigned before the inputs are copied, so if a later step throws,
                // result already holds the new texture when Error fires. For example, width 1280
                // and height 720 as boxed ints with requestedFPSIn null: unboxing the null throws
                // NullReferenceException before construction, result is not assigned, and the
                // catch reports the generic message.
                this.result.Value = new WebCamTexture((string) this.deviceNameIn.Value , (int) this.requestedWidthIn.Value , (int) this.requestedHeightIn.Value , (int) this.requestedFPSIn.Value );
                this.deviceNameOut.Value = this.deviceNameIn.Value ;
                this.requestedWidthOut.Value = this.requestedWidthIn.Value ;
                this.requestedHeightOut.Value = this.requestedHeightIn.Value ;
                this.requestedFPSOut.Value = this.requestedFPSIn.Value ;
                this.ActivateTrigger();
            }
            catch
            {
                // The bare catch discards the exception, so the message does not say which
                // argument or step failed.
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
                        
        }
    }

    /// <summary>
    /// Three-argument variant: device name plus requested width and height, with no frame-rate
    /// input; In follows the same try/catch path as the four-argument block.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture Constructor

Input parameters:
 - deviceName (String)
 - requestedWidth (Int32)
 - requestedHeight (Int32)

Output parameters:
 - deviceName (String)
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
"
    )]
    [VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Create")]
    public class WebCamTextureConstructor1 : LogicBlock
    {

        public Variable deviceNameIn;

        public Variable deviceNameOut;

        public Variable requestedWidthIn;

        public Variable requestedWidthOut;

        public Variable requestedHeightIn;

        public Variable requestedHeightOut;

        public Variable result;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            try
            {
                // Two ints follow the device name here, so width and height unbox under the same
                // rules as in the four-argument block, and a failure in either skips the
                // pass-through copies.
                this.result.Value = new WebCamTexture((string) this.deviceNameIn.Value , (int) this.requestedWidthIn.Value , (int) this.requestedHeightIn.Value );
                this.deviceNameOut.Value = this.deviceNameIn.Value ;
                this.requestedWidthOut.Value = this.requestedWidthIn.Value ;
                this.requestedHeightOut.Value = this.requestedHeightIn.Value ;
                this.ActivateTrigger();
            }
            catch
            {
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
                        
        }
    }

    /// <summary>
    /// Device-name-only variant; only deviceNameIn and its pass-through are wired.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture Constructor

Input parameters:
 - deviceName (String)

Output parameters:
 - deviceName (String)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
"
    )]
    [VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Create")]
    public class WebCamTextureConstructor2 : LogicBlock
    {

        public Variable deviceNameIn;

        public Variable deviceNameOut;

        public Variable result;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            try
            {
                // A null name passes the (string) cast and goes to the constructor as is; any
                // exception the constructor throws is caught below.
                this.result.Value = new WebCamTexture((string) this.deviceNameIn.Value );
                this.deviceNameOut.Value = this.deviceNameIn.Value ;
                this.ActivateTrigger();
            }
            catch
            {
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
                        
        }
    }

    /// <summary>
    /// Size-and-rate variant with no device name; the three ints go to the WebCamTexture(int, int,
    /// int) overload.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture Constructor

Input parameters:
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - requestedFPS (Int32)

Output parameters:
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - requestedFPS (Int32)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
"
    )]
    [VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Create")]
    public class WebCamTextureConstructor3 : LogicBlock
    {

        public Variable requestedWidthIn;

        public Variable requestedWidthOut;

        public Variable requestedHeightIn;

        public Variable requestedHeightOut;

        public Variable requestedFPSIn;

        public Variable requestedFPSOut;

        public Variable result;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            try
            {
                // Arguments are evaluated left to right, so with width 640, height null and fps
                // 30, the height unboxing throws before fps is read, and the catch reports the
                // generic error.
                this.result.Value = new WebCamTexture((int) this.requestedWidthIn.Value , (int) this.requestedHeightIn.Value , (int) this.requestedFPSIn.Value );
                this.requestedWidthOut.Value = this.requestedWidthIn.Value ;
                this.requestedHeightOut.Value = this.requestedHeightIn.Value ;
                this.requestedFPSOut.Value = this.requestedFPSIn.Value ;
                this.ActivateTrigger();
            }
            catch
            {
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
                        
        }
    }

    /// <summary>
    /// Width-and-height variant; calls the two-int constructor and copies both sizes to their
    /// outputs.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture Constructor

Input parameters:
 - requestedWidth (Int32)
 - requestedHeight (Int32)

Output parameters:
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
"
    )]
    [VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Create")]
    public class WebCamTextureConstructor4 : LogicBlock
    {

        public Variable requestedWidthIn;

        public Variable requestedWidthOut;

        public Variable requestedHeightIn;

        public Variable requestedHeightOut;

        public Variable result;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            try
            {
                // Both sizes unbox before construction; for example, width 320 and height 240,
                // each boxed as int, reach the two-int constructor and are then echoed to their
                // outputs.
                this.result.Value = new WebCamTexture((int) this.requestedWidthIn.Value , (int) this.requestedHeightIn.Value );
                this.requestedWidthOut.Value = this.requestedWidthIn.Value ;
                this.requestedHeightOut.Value = this.requestedHeightIn.Value ;
                this.ActivateTrigger();
            }
            catch
            {
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
                        
        }
    }

    /// <summary>
    /// No-input variant; the only ways out are result via the parameterless constructor, or the
    /// catch path if a step throws.
    /// </summary>
    [VisualLogicBlockDescription(
@"WebCamTexture Constructor

Output parameters:
 - result (Instance of WebCamTexture)
 - errorMessage (String)
"
    )]
    [VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Create")]
    public class WebCamTextureConstructor5 : LogicBlock
    {

        public Variable result;

     [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            try
            {
                // Nothing is read from inputs, so the catch can only be reached through the
                // constructor, the result assignment or the success trigger.
                this.result.Value = new WebCamTexture();
                this.ActivateTrigger();
            }
            catch
            {
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
                        
        }
    }
}
