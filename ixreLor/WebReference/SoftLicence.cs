namespace ixreLor.WebReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ValidateSoftwareKeyCompletedEventHandler(object sender, ValidateSoftwareKeyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ActivateSoftwareKeyCompletedEventHandler(object sender, ActivateSoftwareKeyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DeActivateSoftwareKeyCompletedEventHandler(object sender, DeActivateSoftwareKeyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void RegisterSerialNumberCompletedEventHandler(object sender, RegisterSerialNumberCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void TrialGetExpiaryCompletedEventHandler(object sender, TrialGetExpiaryCompletedEventArgs e);
}
