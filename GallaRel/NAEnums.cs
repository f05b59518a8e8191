/*
 * The option codes that the interop declarations pass to the analyzer, and the complex value that
 * the measurement's array transfer passes by reference. Each enum holds only the members that the
 * other files name; the analyzer's own numbering for them is not in these files, so a member's
 * value here is the compiler's default.
 */
namespace GallaRel {
    public enum NACalClass {
    }
    
    public enum NAECALModule {
        
        naECALModule_A,
    }
    
    public enum NAECALCharacterization {
    }
    
    public enum NACalStandardSlidingState {
        
        naNotSlidingStd,
    }
    
    public enum NAErrorTerm {
    }
    
    public enum NAErrorTerm2 {
    }
    
    public enum NACalType {
    }
    
    public enum NACalClassOrder {
    }
    
    public enum NACalKit {
    }
    
    public enum NADirection {
    }
    
    public enum NADomainType {
    }
    
    public enum NADataFormat {
        
        naDataFormat_Polar,
    }
    
    public enum NADataStore {
    }
    
    public enum NAPairedDataFormat {
    }
    
    public enum NAMarkerFormat {
    }
    
    public enum NALimitTestResult {
    }
    
    public enum NAMatHandlerPort {
    }
    
    public enum NAMatHandlerOutput {
    }
    
    public enum NATableType {
    }
    
    public enum NASourcePowerCalMethod {
    }
    
    public enum NAPowerAcquisitionDevice {
    }
    
    /// <summary>
    /// One complex point: real part, then imaginary part, each a float like the separate pReal and
    /// pImag buffers of getComplex. Sequential layout keeps the two fields in that order when an
    /// array of these crosses to COM.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct NAComplex {
        
        public float Real;
        
        public float Imag;
    }
}
