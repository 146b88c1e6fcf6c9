/*
 * Exposes a native scan-data library to managed code through P/Invoke. ScanDataHighLevelSdkC holds
 * a pointer to a native object and passes it, as a HandleRef, to the matching extern in
 * HighLevelSdkPINVOKE. It casts integer results into RcT and passes unit enums as ints. The native
 * side reports errors by calling managed callbacks, which park an exception in the thread's
 * SWIGPendingException slot; some wrapper methods check that slot after the call and throw. Static
 * helper fields on HighLevelSdkPINVOKE run static constructors that register those callbacks, and
 * the string callbacks, with the native library.
 */
using System;
using System.Runtime.InteropServices;
namespace ScanDataHighLevelSdk
{
    /// <summary>
    /// Declares no members; the usable API is ScanDataHighLevelSdkC and the enums at the end of the
    /// namespace.
    /// </summary>
    public class HighLevelSdk
    {
    }

    /// <summary>
    /// Has default (internal) access, so only this assembly calls these entry points directly;
    /// every extern binds to the same native library by an explicit EntryPoint name.
    /// </summary>
    class HighLevelSdkPINVOKE
    {
        /// <summary>
        /// Builds the table of managed callbacks the native library uses to raise .NET exceptions,
        /// and registers it once from its static constructor.
        /// </summary>
        protected class SWIGExceptionHelper
        {
            /// <summary>
            /// Callback signature for exception kinds that carry only a message.
            /// </summary>
            public delegate void ExceptionDelegate (string message);
            /// <summary>
            /// Callback signature for argument exceptions, which also carry the offending parameter
            /// name.
            /// </summary>
            public delegate void ExceptionArgumentDelegate (string message, string paramName);

            /// <summary>
            /// The delegates live in static fields so they stay reachable while the native side
            /// holds function pointers to them; a collected delegate would leave native code
            /// calling into a freed thunk.
            /// </summary>
            static ExceptionDelegate applicationDelegate = new ExceptionDelegate (SetPendingApplicationException);
            static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate (SetPendingArithmeticException);
            static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate (SetPendingDivideByZeroException);
            static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate (SetPendingIndexOutOfRangeException);
            static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate (SetPendingInvalidCastException);
            static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate (SetPendingInvalidOperationException);
            static ExceptionDelegate ioDelegate = new ExceptionDelegate (SetPendingIOException);
            static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate (SetPendingNullReferenceException);
            static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate (SetPendingOutOfMemoryException);
            static ExceptionDelegate overflowDelegate = new ExceptionDelegate (SetPendingOverflowException);
            static ExceptionDelegate systemDelegate = new ExceptionDelegate (SetPendingSystemException);

            /// <summary>
            /// Used by the second registration call at 127, kept apart from the message-only set.
            /// </summary>
            static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate (SetPendingArgumentException);
            static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate (SetPendingArgumentNullException);
            static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate (SetPendingArgumentOutOfRangeException);

            /// <summary>
            /// Parameter order here must match the native registration function, since callbacks
            /// are matched by position, not by name.
            /// </summary>
            [DllImport ("HL_SDK_csharp_wrapperd", EntryPoint="SWIGRegisterExceptionCallbacks_HighLevelSdk")]
            public static extern void SWIGRegisterExceptionCallbacks_HighLevelSdk(
                ExceptionDelegate applicationDelegate,
                ExceptionDelegate arithmeticDelegate, 
                ExceptionDelegate divideByZeroDelegate,
                ExceptionDelegate indexOutOfRangeDelegate, 
                ExceptionDelegate invalidCastDelegate,
                ExceptionDelegate invalidOperationDelegate,
                ExceptionDelegate ioDelegate,
                ExceptionDelegate nullReferenceDelegate,
                ExceptionDelegate outOfMemoryDelegate, 
                ExceptionDelegate overflowDelegate, 
                ExceptionDelegate systemDelegate);

            [DllImport ("HL_SDK_csharp_wrapperd", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_HighLevelSdk")]
            public static extern void SWIGRegisterExceptionArgumentCallbacks_HighLevelSdk(
                ExceptionArgumentDelegate argumentDelegate,
                ExceptionArgumentDelegate argumentNullDelegate, 
                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

            /// <summary>
            /// The call to Retrieve, inside the argument list, runs before Set. It empties the slot
            /// first, so Set does not hit its "missed" check. Any earlier pending exception becomes
            /// the inner exception, and successive native errors in one call nest.
            /// </summary>
            static void SetPendingApplicationException (string message) {
                SWIGPendingException.Set (new System.ApplicationException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingArithmeticException (string message) {
                SWIGPendingException.Set (new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingDivideByZeroException (string message) {
                SWIGPendingException.Set (new System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingIndexOutOfRangeException (string message) {
                SWIGPendingException.Set (new System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
            }
      
            static void SetPendingInvalidCastException (string message) {
                SWIGPendingException.Set (new System.InvalidCastException(message, SWIGPendingException.Retrieve()));
            }
          
            static void SetPendingInvalidOperationException (string message) {
                SWIGPendingException.Set (new System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingIOException (string message) {
                SWIGPendingException.Set (new System.IO.IOException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingNullReferenceException (string message) {
                SWIGPendingException.Set (new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
            }
      
            static void SetPendingOutOfMemoryException (string message) {
                SWIGPendingException.Set (new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
            }
      
            static void SetPendingOverflowException (string message) {
                SWIGPendingException.Set (new System.OverflowException(message, SWIGPendingException.Retrieve()));
            }
      
            static void SetPendingSystemException (string message) {
                SWIGPendingException.Set (new System.SystemException(message, SWIGPendingException.Retrieve()));
            }
              
            /// <summary>
            /// ArgumentException has a constructor taking message, parameter name and inner
            /// exception, so the earlier pending exception is kept as a real inner exception here.
            /// </summary>
            static void SetPendingArgumentException (string message, string paramName) {
                SWIGPendingException.Set (new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
            }
            
            /// <summary>
            /// ArgumentNullException offers no constructor with parameter name and inner exception,
            /// so the earlier exception survives only as text. For example, message "value missing"
            /// with pending message "disk" gives "value missing Inner Exception: disk". The
            /// constructor takes paramName first, then message.
            /// </summary>
            static void SetPendingArgumentNullException (string message, string paramName) {
                Exception e = SWIGPendingException.Retrieve();
                if (e != null) message = message + " Inner Exception: " + e.Message;
                SWIGPendingException.Set (new System.ArgumentNullException(paramName, message));
            }

            /// <summary>
            /// Same text-merging as the null-argument case, for the same constructor limitation;
            /// the earlier exception object itself is dropped after its message is copied.
            /// </summary>
            static void SetPendingArgumentOutOfRangeException (string message, string paramName) {
                Exception e = SWIGPendingException.Retrieve();
                if (e != null) message = message + " Inner Exception: " + e.Message;
                SWIGPendingException.Set (new System.ArgumentOutOfRangeException(paramName, message));
            }

            /// <summary>
            /// Runs once, when the helper class is first used, which the instance created at 134
            /// forces.
            /// </summary>
            static SWIGExceptionHelper() {
                SWIGRegisterExceptionCallbacks_HighLevelSdk(
                    applicationDelegate,
                    arithmeticDelegate,
                    divideByZeroDelegate, 
                    indexOutOfRangeDelegate,
                    invalidCastDelegate,
                    invalidOperationDelegate,
                    ioDelegate,
                    nullReferenceDelegate,
                    outOfMemoryDelegate,
                    overflowDelegate,
                    systemDelegate);

                SWIGRegisterExceptionArgumentCallbacks_HighLevelSdk(
                    argumentDelegate,
                    argumentNullDelegate,
                    argumentOutOfRangeDelegate);
            }
        }

        /// <summary>
        /// Creating the instance is what triggers the static constructor above, and with it the
        /// callback registration.
        /// </summary>
        protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper ();

        /// <summary>
        /// The static constructor keeps the type from being marked beforefieldinit, so the helper
        /// fields of this class register their callbacks before the first native entry point runs.
        /// </summary>
        static HighLevelSdkPINVOKE() { }

        /// <summary>
        /// Hands an exception raised during a native call back to the managed method that made the
        /// call, where the wrapper throws it.
        /// </summary>
        public class SWIGPendingException {
            /// <summary>
            /// ThreadStatic gives each thread its own slot, so an error raised on one thread is
            /// thrown only on that thread.
            /// </summary>
            [System.ThreadStatic]
            private static Exception pendingException = null;
            /// <summary>
            /// Shared across threads and changed only under the lock, so Pending and Retrieve can
            /// skip the thread-static slot when no thread has anything pending.
            /// </summary>
            private static int numExceptionsPending = 0;

            /// <summary>
            /// True only when the shared count is positive and this thread's slot holds an
            /// exception; a count raised by another thread alone gives false.
            /// </summary>
            public static bool Pending {
                get {
                    bool pending = false;
                    if (numExceptionsPending > 0)
                        if (pendingException != null)
                            pending = true;
                    return pending;
                } 
            }

            /// <summary>
            /// If this thread already has an unthrown exception, throws ApplicationException at
            /// once, with the new exception as inner. The old one stays in the slot and the count
            /// is left unchanged. Otherwise it stores the exception, then increments the count.
            /// </summary>
            public static void Set(Exception e) {
                if (pendingException != null)
                    throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
                pendingException = e;
                lock(typeof(HighLevelSdkPINVOKE)) {
                    numExceptionsPending++;
                }
            }

            /// <summary>
            /// Returns null when nothing is pending on this thread. Otherwise it clears the slot
            /// and decrements the count, so each stored exception is returned once.
            /// </summary>
            public static Exception Retrieve() {
                Exception e = null;
                if (numExceptionsPending > 0) {
                    if (pendingException != null) {
                        e = pendingException;
                        pendingException = null;
                        lock(typeof(HighLevelSdkPINVOKE)) {
                            numExceptionsPending--;
                        }
                     }
                }
                return e;
            }
        }

		/// <summary>
		/// Registers the callback the native side uses to turn its narrow strings into managed
		/// strings. The conversion happens in the default marshalling of the delegate parameter, so
		/// CreateString just returns its argument.
		/// </summary>
		protected class SWIGStringHelper {

            public delegate string SWIGStringDelegate(string message);
            static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

            [DllImport("HL_SDK_csharp_wrapperd", EntryPoint="SWIGRegisterStringCallback_HighLevelSdk")]
            public static extern void SWIGRegisterStringCallback_HighLevelSdk(SWIGStringDelegate stringDelegate);

            static string CreateString(string cString) {
                return cString;
            }

            static SWIGStringHelper() {
                SWIGRegisterStringCallback_HighLevelSdk(stringDelegate);
            }
		}
        /// <summary>
        /// Like the exception helper, creating this instance forces the static constructor that
        /// registers the string callback.
        /// </summary>
        static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

		/// <summary>
		/// Wide-string counterpart of the narrow-string helper: the callback receives a raw pointer
		/// instead of a marshalled string.
		/// </summary>
		protected class SWIGWStringHelper {

			public delegate string SWIGWStringDelegate(IntPtr message);
			static SWIGWStringDelegate wstringDelegate = new SWIGWStringDelegate(CreateWString);

			[DllImport("HL_SDK_csharp_wrapperd", EntryPoint="SWIGRegisterWStringCallback_HighLevelSdk")]
				public static extern void SWIGRegisterWStringCallback_HighLevelSdk(SWIGWStringDelegate wstringDelegate);

			/// <summary>
			/// Reads UTF-16 characters up to the terminating null; Marshal.PtrToStringUni returns
			/// null for a zero pointer.
			/// </summary>
			static string CreateWString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]IntPtr cString) {
				return Marshal.PtrToStringUni(cString);
			}

			static SWIGWStringHelper() {
				SWIGRegisterWStringCallback_HighLevelSdk(wstringDelegate);
			}
		}

		static protected SWIGWStringHelper swigWStringHelper = new SWIGWStringHelper();

		/// <summary>
		/// Read only once, by the static field NO_STATION at 430.
		/// </summary>
		[DllImport("HL_SDK_csharp_wrapperd", EntryPoint="CSharp_ScanDataHighLevelSdkC_NO_STATION_get")]
		public static extern uint ScanDataHighLevelSdkC_NO_STATION_get();

        /// <summary>
        /// Returns a raw pointer to a new native object; the public constructor wraps it with
        /// ownership set to true.
        /// </summary>
        [DllImport("HL_SDK_csharp_wrapperd", EntryPoint="CSharp_new_ScanDataHighLevelSdkC")]
        public static extern IntPtr new_ScanDataHighLevelSdkC();
        
        /// <summary>
        /// HandleRef keeps the managed wrapper from being collected until this call returns.
        /// </summary>
        [DllImport("HL_SDK_csharp_wrapperd", EntryPoint="CSharp_delete_ScanDataHighLevelSdkC")]
        public static extern void delete_ScanDataHighLevelSdkC(HandleRef jarg1);
        
        /// <summary>
        /// The database string is marshalled as a null-terminated UTF-16 pointer; the int result
        /// becomes an RcT in the wrapper.
        /// </summary>
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SetDatabase")]
		public static extern int ScanDataHighLevelSdkC_SetDatabase(HandleRef jarg1, 
			[MarshalAs(UnmanagedType.LPWStr)]string szDatabase);

        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_GetDatabase")]
		public static extern string ScanDataHighLevelSdkC_GetDatabase(HandleRef jarg1);
        
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_GetNumStations")]
		public static extern uint ScanDataHighLevelSdkC_GetNumStations(HandleRef jarg1);
        
        /// <summary>
        /// jarg2 is the station index, passed through unchanged from GetStationName.
        /// </summary>
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_GetStationName")]
		public static extern string ScanDataHighLevelSdkC_GetStationName(HandleRef jarg1, 
			uint jarg2);

        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_GetStationUniqueId")]
		public static extern uint ScanDataHighLevelSdkC_GetStationUniqueId(HandleRef jarg1, 
			uint jarg2);
        
        /// <summary>
        /// jarg3 is the select flag; a bool parameter marshals by default as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SelectStation")]
		public static extern void ScanDataHighLevelSdkC_SelectStation(HandleRef jarg1, 
			uint jarg2, bool jarg3);
        
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_IsStationSelected")]
		public static extern bool ScanDataHighLevelSdkC_IsStationSelected(HandleRef jarg1, 
			uint jarg2);

		/// <summary>
		/// The nine doubles follow the order of the wrapper at 381: translation X, Y, Z, then
		/// rotation X, Y, Z, then scale X, Y, Z.
		/// </summary>
		[DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SetScanTrafo")]
		public static extern int ScanDataHighLevelSdkC_SetScanTrafo(HandleRef jarg1, 
			uint jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7,
			double jarg8, double jarg9, double jarg10, double jarg11);

		/// <summary>
		/// The same nine values in the same order, returned through out parameters.
		/// </summary>
		[DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_GetScanTrafo")]
		public static extern int ScanDataHighLevelSdkC_GetScanTrafo(HandleRef jarg1, uint jarg2,
			out double jarg3, out double jarg4, out double jarg5, 
			out double jarg6, out double jarg7, out double jarg8,
			out double jarg9, out double jarg10, out double jarg11);
        
        /// <summary>
        /// The overload with a flag binds to __SWIG_0, and the one with only a file name binds to
        /// __SWIG_1.
        /// </summary>
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_Generate__SWIG_0")]
		public static extern int ScanDataHighLevelSdkC_Generate__SWIG_0(HandleRef jarg1, 
			[MarshalAs(UnmanagedType.LPWStr)]string szHeXmlFile, bool jarg3);

        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_Generate__SWIG_1")]
		public static extern int ScanDataHighLevelSdkC_Generate__SWIG_1(HandleRef jarg1, 
			[MarshalAs(UnmanagedType.LPWStr)]string szHeXmlFile);

		/// <summary>
		/// Each later SetOutputUnits entry point takes one fewer trailing unit than the one before,
		/// down to none at __SWIG_5; the wrapper overloads map one to one onto them.
		/// </summary>
		[DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_0")]
		public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_0(HandleRef jarg1, 
			int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);
        
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_1")]
		public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_1(HandleRef jarg1, 
			int jarg2, int jarg3, int jarg4, int jarg5);
        
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_2")]
		public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_2(HandleRef jarg1, 
			int jarg2, int jarg3, int jarg4);
        
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_3")]
		public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_3(HandleRef jarg1, 
			int jarg2, int jarg3);
        
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_4")]
		public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_4(HandleRef jarg1, 
			int jarg2);
        
        [DllImport("HL_SDK_csharp_wrapperd", 
			EntryPoint="CSharp_ScanDataHighLevelSdkC_SetOutputUnits__SWIG_5")]
		public static extern void ScanDataHighLevelSdkC_SetOutputUnits__SWIG_5(HandleRef jarg1);
    }
    
    /// <summary>
    /// Owns, or borrows, one native object and forwards each method to the extern that takes its
    /// handle.
    /// </summary>
    public class ScanDataHighLevelSdkC : global::System.IDisposable {
        /// <summary>
        /// Set to a zero handle once disposed, so later Dispose calls do nothing.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper is responsible for freeing the native object. A wrapper
        /// built with cMemoryOwn false only forgets the pointer when disposed.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal ScanDataHighLevelSdkC(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper gives a zero handle instead of throwing, so null can be passed to native
        /// calls that take this type.
        /// </summary>
        internal static HandleRef getCPtr(ScanDataHighLevelSdkC obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

		/// <summary>
		/// Runs only when Dispose has not already suppressed finalization.
		/// </summary>
		~ScanDataHighLevelSdkC() {
			Dispose();
		}
		
		/// <summary>
		/// Under the lock, the ownership flag is cleared before the native delete, so a second call
		/// cannot free the object twice. The handle is then zeroed, and finalization is suppressed
		/// whether or not anything was freed.
		/// </summary>
		public virtual void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if(swigCMemOwn) {
						swigCMemOwn = false;
						HighLevelSdkPINVOKE.delete_ScanDataHighLevelSdkC(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Creates a native object and takes ownership of it, so Dispose or the finalizer will free
		/// it.
		/// </summary>
		public ScanDataHighLevelSdkC() : this(HighLevelSdkPINVOKE.new_ScanDataHighLevelSdkC(), true) {
 		}

        /// <summary>
        /// After the native call, a pending exception raised by the native side is thrown instead
        /// of returning the code.
        /// </summary>
        public RcT SetDatabase(string szDatabase){
          RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetDatabase(swigCPtr, szDatabase);
          if (HighLevelSdkPINVOKE.SWIGPendingException.Pending) throw HighLevelSdkPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public string GetDatabase(){
          string ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetDatabase(swigCPtr);
          return ret;
        }

        public uint GetNumStations(){
          uint ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetNumStations(swigCPtr);
          return ret;
        }

        public string GetStationName(uint ulIndex){
          string ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetStationName(swigCPtr, ulIndex);
          return ret;
        }

        public uint GetStationUniqueId(uint ulIndex){
          uint ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetStationUniqueId(swigCPtr, ulIndex);
          return ret;
        }

        public void SelectStation(uint ulIndex, bool bSelect){
          HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SelectStation(swigCPtr, ulIndex, bSelect);
        }

        public bool IsStationSelected(uint ulIndex){
          bool ret = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_IsStationSelected(swigCPtr, ulIndex);
          return ret;
        }

        /// <summary>
        /// The native int is cast straight to RcT. Enum casts do not validate, so an unlisted code
        /// such as 99 comes back as (RcT)99 rather than failing.
        /// </summary>
        public RcT SetScanTrafo( uint nStationIndex, double deltaX, double deltaY, double deltaZ,
          double rotX, double rotY, double rotZ, double scaleX, double scaleY, double scaleZ ) {
			RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetScanTrafo(swigCPtr, nStationIndex, deltaX, deltaY, deltaZ, rotX, rotY, rotZ, scaleX, scaleY, scaleZ);
          return ret;
        }

        /// <summary>
        /// All nine out values are written by the native call, in the order translation, rotation,
        /// scale.
        /// </summary>
        public RcT GetScanTrafo( uint stationIndex, out double deltaX, out double deltaY, out double deltaZ,
          out double rotX, out double rotY, out double rotZ, out double scaleX, out double scaleY, out double scaleZ ){
			RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_GetScanTrafo(swigCPtr, stationIndex, out deltaX, out deltaY, out deltaZ, out rotX, out rotY, out rotZ, out scaleX, out scaleY, out scaleZ);
          return ret;
        }

        /// <summary>
        /// As with SetDatabase, a pending native exception is thrown after the call, and the code
        /// is returned only when none is pending.
        /// </summary>
        public RcT Generate(string szHeXmlFile, bool bAbsolutePath){
          RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_Generate__SWIG_0(swigCPtr, szHeXmlFile, bAbsolutePath);
          if (HighLevelSdkPINVOKE.SWIGPendingException.Pending) throw HighLevelSdkPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public RcT Generate(string szHeXmlFile){
          RcT ret = (RcT)HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_Generate__SWIG_1(swigCPtr, szHeXmlFile);
          if (HighLevelSdkPINVOKE.SWIGPendingException.Pending) throw HighLevelSdkPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Enums are passed as their underlying ints, which follow declaration order from zero: for
        /// example, UL_Meter passes 3 and UA_DecimalDegrees passes 3.
        /// </summary>
        public void SetOutputUnits( UnitLinearT eUnitLinear, UnitAngleT eUnitAngle, UnitAngleT eLatLongUnitAngle, UnitTemperatureT eUnitTemperature, UnitPressureT eUnitPressure){
          HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_0(swigCPtr, (int)eUnitLinear, (int)eUnitAngle, (int)eLatLongUnitAngle, (int)eUnitTemperature, (int)eUnitPressure);
        }

        public void SetOutputUnits( UnitLinearT eUnitLinear, UnitAngleT eUnitAngle, UnitAngleT eLatLongUnitAngle, UnitTemperatureT eUnitTemperature){
          HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_1(swigCPtr, (int)eUnitLinear, (int)eUnitAngle, (int)eLatLongUnitAngle, (int)eUnitTemperature);
        }

        public void SetOutputUnits( UnitLinearT eUnitLinear, UnitAngleT eUnitAngle, UnitAngleT eLatLongUnitAngle){
          HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_2(swigCPtr, (int)eUnitLinear, (int)eUnitAngle, (int)eLatLongUnitAngle);
        }

        public void SetOutputUnits( UnitLinearT eUnitLinear, UnitAngleT eUnitAngle){
          HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_3(swigCPtr, (int)eUnitLinear, (int)eUnitAngle);
          
        }

        public void SetOutputUnits( UnitLinearT eUnitLinear){
          HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_4(swigCPtr, (int)eUnitLinear);
        }

        public void SetOutputUnits(){
          HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_SetOutputUnits__SWIG_5(swigCPtr);
        }

		/// <summary>
		/// Set during static initialization by calling the native getter. This uses
		/// HighLevelSdkPINVOKE and so triggers its callback-registration fields first.
		/// </summary>
		public static readonly uint NO_STATION = HighLevelSdkPINVOKE.ScanDataHighLevelSdkC_NO_STATION_get();
	}

  /// <summary>
  /// Values run from UA_Undefined = 0 to UA_Decimal_dd_mm_ss = 4, and the native side receives them
  /// as these ints.
  /// </summary>
  public enum UnitAngleT {
    UA_Undefined,
    UA_Radians,
    UA_Gons,
    UA_DecimalDegrees,
    UA_Decimal_dd_mm_ss 
  }

  /// <summary>
  /// Values run from UL_Undefined = 0 to UL_Mile = 8; reordering members would change the ints sent
  /// to the native side.
  /// </summary>
  public enum UnitLinearT {
    UL_Undefined,
    UL_Milimeter,
    UL_Centimeter,
    UL_Meter,
    UL_Kilometer,
    UL_Foot,
    UL_USFoot,
    UL_Inch,
    UL_Mile
  }

  /// <summary>
  /// Has no undefined member: UP_HPA is 0 and UP_InchHG is 4.
  /// </summary>
  public enum UnitPressureT {
    UP_HPA,
    UP_Millibars,
    UP_mmHG,
    UP_MillimetersHG,
    UP_InchHG
  }

  /// <summary>
  /// UT_Celsius = 0, UT_Fahrenheit = 1, UT_Kelvin = 2.
  /// </summary>
  public enum UnitTemperatureT {
    UT_Celsius,
    UT_Fahrenheit,
    UT_Kelvin 
  }

  /// <summary>
  /// Native result codes map by position: RC_OK is 0 and RC_DBNOTOK is 12; any other native value
  /// stays as an unnamed RcT.
  /// </summary>
  public enum RcT {
    RC_OK,
    RC_INVALIDPARAM,
    RC_UNDEFINED,
    RC_NOTOK,
    RC_ABORT,
    RC_NOTIMPLEMENTED,
    RC_NOTAVAILABLE,
    RC_NOTALLOWED,
    RC_FATAL,
    RC_NOTINIT,
    RC_FILENOTFOUND,
    RC_FILENOTWRITABLE,
    RC_DBNOTOK
  }
}
