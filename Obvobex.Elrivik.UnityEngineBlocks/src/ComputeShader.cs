/*
 * Exposes UnityEngine.ComputeShader calls as visual logic blocks: binding a buffer to a kernel,
 * dispatching a kernel, reading the instance ID and creating an instance. The three method blocks
 * share one shape. In casts the input with `as`, sends a missing shader to the Error trigger with
 * a message, and otherwise calls the method and fires the default trigger. SetBuffer and Dispatch
 * also pass their arguments through and put the same shader object in result; because the shader
 * is a class, that object is not a copy.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// ComputeShader.SetBuffer()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - kernelIndex (Int32)
    ///  - name (String)
    ///  - buffer (ComputeBuffer)
    /// 
    /// Output parameters:
    ///  - kernelIndex (Int32)
    ///  - name (String)
    ///  - buffer (ComputeBuffer)
	/// </summary>
	[VisualLogicBlock("SetBuffer", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
	[VisualLogicBlockDescription(@"ComputeShader.SetBuffer()

Input parameters:
 - ComputeShader Instance (ComputeShader)
 - kernelIndex (Int32)
 - name (String)
 - buffer (ComputeBuffer)

Output parameters:
 - kernelIndex (Int32)
 - name (String)
 - buffer (ComputeBuffer)
")]
	public class ComputeShaderSetBufferDo : LogicBlock
	{
		public Variable ComputeShaderIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public Variable kernelIndexIn;
    public Variable kernelIndexOut;
    [Parameter(VariableType.Input, typeof(string), Name = "name")]
    public Variable nameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "name")]
    public Variable nameOut;
    public Variable bufferIn;
    public Variable bufferOut;
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
		[EntryTrigger()]
		public void In()
		{
            // `as` yields null rather than throwing when the value is null or not a ComputeShader,
            // so both cases land in the check below.
            var instance = ComputeShaderIn.Value as UnityEngine.ComputeShader;
            
            // Because instance is typed as a Unity object, this comparison also treats a destroyed
            // shader as null.
            if (instance == null)
            {
                // The message is written before the Error trigger fires so whatever runs from it
                // can read it; no other output is set on this path.
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
			// Arguments are unboxed with direct casts, so each input must hold exactly the named
			// type: a boxed long in kernelIndexIn throws even though its value would fit. The
			// buffer is bound under the shader variable called name, for this one kernel only.
			instance.SetBuffer((Int32)kernelIndexIn.Value, (String)nameIn.Value, (ComputeBuffer)bufferIn.Value);
            
            kernelIndexOut.Value = kernelIndexIn.Value;
            nameOut.Value = nameIn.Value;
            bufferOut.Value = bufferIn.Value;
            
            // Stores the same shader reference, unlike the Bounds blocks, whose result holds a
            // copy of the struct.
            result.Value = instance;
            
            ActivateTrigger();
		}
        
    }
    
    /// <summary>
	/// ComputeShader.Dispatch()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    ///  - kernelIndex (Int32)
    ///  - threadsX (Int32)
    ///  - threadsY (Int32)
    ///  - threadsZ (Int32)
    /// 
    /// Output parameters:
    ///  - kernelIndex (Int32)
    ///  - threadsX (Int32)
    ///  - threadsY (Int32)
    ///  - threadsZ (Int32)
	/// </summary>
	[VisualLogicBlock("Dispatch", "UnityEngine/ComputeShader", ParentName = "ComputeShader Do")]
	[VisualLogicBlockDescription(@"ComputeShader.Dispatch()

Input parameters:
 - ComputeShader Instance (ComputeShader)
 - kernelIndex (Int32)
 - threadsX (Int32)
 - threadsY (Int32)
 - threadsZ (Int32)

Output parameters:
 - kernelIndex (Int32)
 - threadsX (Int32)
 - threadsY (Int32)
 - threadsZ (Int32)
")]
	public class ComputeShaderDispatchDo : LogicBlock
	{
		public Variable ComputeShaderIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public Variable kernelIndexIn;
    public Variable kernelIndexOut;
    public Variable threadsXIn;
    public Variable threadsXOut;
    public Variable threadsYIn;
    public Variable threadsYOut;
    public Variable threadsZIn;
    public Variable threadsZOut;
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = ComputeShaderIn.Value as UnityEngine.ComputeShader;
            
            if (instance == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
			// The three counts are thread groups, not threads: with numthreads(8,8,1) in the
			// kernel, counts (4,4,1) run 32×32×1 threads.
			instance.Dispatch((Int32)kernelIndexIn.Value, (Int32)threadsXIn.Value, (Int32)threadsYIn.Value, (Int32)threadsZIn.Value);
            
            kernelIndexOut.Value = kernelIndexIn.Value;
            threadsXOut.Value = threadsXIn.Value;
            threadsYOut.Value = threadsYIn.Value;
            threadsZOut.Value = threadsZIn.Value;
            
            result.Value = instance;
            
            ActivateTrigger();
		}
        
    }
    
    /// <summary>
	/// ComputeShader.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - ComputeShader Instance (ComputeShader)
    /// 
    /// Output parameters:
    ///  - result (Int32)
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/ComputeShader", ParentName = "[Inherited] ComputeShader Do")]
	[VisualLogicBlockDescription(@"ComputeShader.GetInstanceID()

Input parameters:
 - ComputeShader Instance (ComputeShader)

Output parameters:
 - result (Int32)
")]
	public class ComputeShaderGetInstanceIDDo : LogicBlock
	{
		public Variable ComputeShaderIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Output, typeof(int), Name = "result")]
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = ComputeShaderIn.Value as UnityEngine.ComputeShader;
            
            if (instance == null)
            {
                errorMessage.Value = "ComputeShader Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
			// Returns the Unity object's instance ID. The class is marked Obsolete, so code that
			// references it gets a compiler warning.
			result.Value = instance.GetInstanceID();
            
            ActivateTrigger();
		}
        
    }
    
    /// <summary>
	/// ComputeShader Constructor
    /// 
    /// Output parameters:
    ///  - result (Instance of ComputeShader)
    ///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/ComputeShader", ParentName = "ComputeShader Create")]
	[VisualLogicBlockDescription(@"ComputeShader Constructor

Output parameters:
 - result (Instance of ComputeShader)
 - errorMessage (String)
")]
	public class ComputeShaderConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
		[EntryTrigger()]
		public void In()
		{
			// The try covers both construction and the Exit trigger, so an exception thrown by
			// ActivateTrigger itself also sends flow to Error, possibly after result was already
			// set.
			try
			{
				result.Value = new UnityEngine.ComputeShader();
                ActivateTrigger();
			}
			catch
			{
				// Every exception type gets the same fixed message, and the exception's own
				// details are discarded.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
