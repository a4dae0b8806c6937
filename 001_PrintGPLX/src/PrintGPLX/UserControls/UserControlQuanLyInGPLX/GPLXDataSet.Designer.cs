namespace PrintGPLX.UserControls.UserControlQuanLyInGPLX {
    
    
    public class GPLXDataSet {
    }
}
