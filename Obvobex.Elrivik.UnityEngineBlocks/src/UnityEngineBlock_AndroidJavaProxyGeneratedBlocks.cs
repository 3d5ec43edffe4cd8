/*
 * Wraps AndroidJavaProxy as five visual logic blocks: one getter, two Invoke variants and two
 * constructors. The getter computes its output on demand through the method named in its
 * ParameterEvents attribute. The Do and Create blocks run when In fires. On success they write
 * result, copy each input to its matching output and call ActivateTrigger() with no name. On
 * failure they write errorMessage and fire "Error", which happens when the instance is missing or
 * when construction throws. The two variants of each block differ only in the argument type they
 * cast to, and that cast picks the library overload.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("javaInterface", "UnityEngine/AndroidJavaProxy", ParentName="AndroidJavaProxy Get")]
	[VisualLogicBlockDescription("Return javaInterface (AndroidJavaClass) field of AndroidJavaProxy")]
	public class AndroidJavaProxyjavaInterfaceGet : LogicBlock
	{
		public Variable AndroidJavaProxyIn;
	
		[ParameterEvents(OnGetValueDelegate = "javainterfaceOutOut_onGetValue")]
		public Variable javainterfaceOut;
	
		/// <summary>
		/// This method is named by the ParameterEvents attribute above as the value source for
		/// javainterfaceOut. Any input that is not an AndroidJavaProxy, including null, yields null
		/// instead of throwing.
		/// </summary>
		public void javainterfaceOutOut_onGetValue(VariableEventArgs args)
		{
			if (!(AndroidJavaProxyIn.Value is AndroidJavaProxy))
			{
				args.variableValue = null;
				return;
			}
			args.variableValue = ((AndroidJavaProxy)AndroidJavaProxyIn.Value).javaInterface;
		}
	}

	[VisualLogicBlock("Invoke", "UnityEngine/AndroidJavaProxy", ParentName="AndroidJavaProxy Do")]
	[VisualLogicBlockDescription(@"AndroidJavaProxy.Invoke()

Input parameters:
 - AndroidJavaProxy Instance (AndroidJavaProxy)
 - methodName (String)
 - args (Object[])

Output parameters:
 - methodName (String)
 - args (Object[])
 - result (AndroidJavaObject)
")]
	public class AndroidJavaProxyInvokeDo : LogicBlock
	{
		public Variable AndroidJavaProxyIn;
	
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
	
		[Parameter(VariableType.In, typeof(object[]), Name = "args")]
		public Variable argsIn;
		
		[Parameter(VariableType.Out, typeof(object[]), Name = "args")]
		public Variable argsOut;
	
		[Parameter(VariableType.Out, typeof(AndroidJavaObject), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// `as` gives null both when the input is empty and when it holds another type, so both
			// cases take the "Error" path with the same message.
			AndroidJavaProxy myInstance = AndroidJavaProxyIn.Value as AndroidJavaProxy;
			if (myInstance == null)
			{
				errorMessage.Value = "AndroidJavaProxy Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the missing instance is checked; the casts and Invoke sit outside any try, so
			// an exception here leaves In before the echo outputs are set and before any trigger
			// fires.
			result.Value = myInstance.Invoke((string)methodNameIn.Value, (object[])argsIn.Value);
			// The inputs are copied to outputs only after a successful call, so later blocks can
			// read methodName and args from this block.
			methodNameOut.Value = methodNameIn.Value;
			argsOut.Value = argsIn.Value;
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("Invoke", "UnityEngine/AndroidJavaProxy", ParentName="AndroidJavaProxy Do")]
	[VisualLogicBlockDescription(@"AndroidJavaProxy.Invoke()

Input parameters:
 - AndroidJavaProxy Instance (AndroidJavaProxy)
 - methodName (String)
 - javaArgs (AndroidJavaObject[])

Output parameters:
 - methodName (String)
 - javaArgs (AndroidJavaObject[])
 - result (AndroidJavaObject)
")]
	public class AndroidJavaProxyInvokeDo1 : LogicBlock
	{
		public Variable AndroidJavaProxyIn;
	
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
	
		public Variable javaArgsIn;
		
		public Variable javaArgsOut;
	
		[Parameter(VariableType.Out, typeof(AndroidJavaObject), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			AndroidJavaProxy myInstance = AndroidJavaProxyIn.Value as AndroidJavaProxy;
			if (myInstance == null)
			{
				errorMessage.Value = "AndroidJavaProxy Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The flow is the same as in AndroidJavaProxyInvokeDo. The AndroidJavaObject[] cast
			// selects the other Invoke overload, so javaArgsIn must hold that array type or null,
			// or the cast throws.
			result.Value = myInstance.Invoke((string)methodNameIn.Value, (AndroidJavaObject[])javaArgsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			javaArgsOut.Value = javaArgsIn.Value;
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("Instance", "UnityEngine/AndroidJavaProxy", ParentName = "AndroidJavaProxy Create")]
	[VisualLogicBlockDescription(@"AndroidJavaProxy Constructor

Input parameters:
 - javaInterface (String)

Output parameters:
 - javaInterface (String)
 - result (Instance of AndroidJavaProxy)
 - errorMessage (String)
")]
	public class AndroidJavaProxyConstructor : LogicBlock
	{
		public Variable javaInterfaceIn;
	
		public Variable javaInterfaceOut;
	
		public Variable result;
	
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
			// The bare catch takes any exception, whether from the string cast or from the
			// constructor, and reports it only as a fixed message. Because the assignment never
			// completes, result and javaInterfaceOut keep whatever they held before.
			try
			{
				result.Value = new AndroidJavaProxy((string)javaInterfaceIn.Value);
				javaInterfaceOut.Value = javaInterfaceIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	[VisualLogicBlock("Instance", "UnityEngine/AndroidJavaProxy", ParentName = "AndroidJavaProxy Create")]
	[VisualLogicBlockDescription(@"AndroidJavaProxy Constructor

Input parameters:
 - javaInterface (AndroidJavaClass)

Output parameters:
 - javaInterface (AndroidJavaClass)
 - result (Instance of AndroidJavaProxy)
 - errorMessage (String)
")]
	public class AndroidJavaProxyConstructor1 : LogicBlock
	{
		public Variable javaInterfaceIn;
	
		public Variable javaInterfaceOut;
	
		public Variable result;
	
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
			try
			{
				// The cast selects the AndroidJavaClass constructor overload. An input of any
				// other type throws InvalidCastException, which the catch below turns into the
				// "Error" trigger.
				result.Value = new AndroidJavaProxy((AndroidJavaClass)(javaInterfaceIn.Value));
				javaInterfaceOut.Value = javaInterfaceIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
