namespace jalvevan.com.garvavia.firewall {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void editRequestorCompletedEventHandler(object sender, editRequestorCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getAttorneysCompletedEventHandler(object sender, getAttorneysCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getBranchesCompletedEventHandler(object sender, getBranchesCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getCredentialsCompletedEventHandler(object sender, getCredentialsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getFrequentAddrCompletedEventHandler(object sender, getFrequentAddrCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getFrequentCourtsCompletedEventHandler(object sender, getFrequentCourtsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getFrequentDocumentsCompletedEventHandler(object sender, getFrequentDocumentsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getJobDetailCompletedEventHandler(object sender, getJobDetailCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getRequestorsCompletedEventHandler(object sender, getRequestorsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getWACourtsCompletedEventHandler(object sender, getWACourtsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void getZipsCompletedEventHandler(object sender, getZipsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void newCourierJobCompletedEventHandler(object sender, newCourierJobCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void newProcessJobCompletedEventHandler(object sender, newProcessJobCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void printOrderCompletedEventHandler(object sender, printOrderCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.312")]
    public delegate void searchJobsCompletedEventHandler(object sender, searchJobsCompletedEventArgs e);
}
