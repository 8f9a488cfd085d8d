// Namespaces that files of this program name in using directives but that hold no type of their
// own; declared here so those directives resolve.
namespace WeldaFen.Tools.EInvoice.BaseModel.Abstract { }
namespace WeldaFen.Tools.EInvoice.EnumModel { }
namespace WeldaFen.ResponseModel { }
namespace WeldaFen.Model.Response.Invoice { }
namespace WeldaFen.Model.ResponseModel.Document { }
namespace WeldaFen.Model.RequestModel.Invoice.Send { }
