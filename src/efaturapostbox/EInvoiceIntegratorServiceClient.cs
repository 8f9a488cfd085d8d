#pragma warning disable 1591

namespace WeldaFen.efaturapostbox {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EInvoiceIntegratorServiceClient : System.ServiceModel.ClientBase<IEInvoiceIntegratorService>, IEInvoiceIntegratorService {
        
        public EInvoiceIntegratorServiceClient() {
        }
        
        public EInvoiceIntegratorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EInvoiceIntegratorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EInvoiceIntegratorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EInvoiceIntegratorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createEArchiveDailyReportResponse IEInvoiceIntegratorService.createEArchiveDailyReport(createEArchiveDailyReport request) {
            return base.Channel.createEArchiveDailyReport(request);
        }

        public wsRespEArchiveReport[] createEArchiveDailyReport(string sessionId, wsReqCreateEArchiveReport @params) {
            createEArchiveDailyReport inValue = new createEArchiveDailyReport();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            createEArchiveDailyReportResponse retVal = ((IEInvoiceIntegratorService)(this)).createEArchiveDailyReport(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryEnvelopeStatusResponse IEInvoiceIntegratorService.queryEnvelopeStatus(queryEnvelopeStatus request) {
            return base.Channel.queryEnvelopeStatus(request);
        }

        public wsRespEnvelopeStatus queryEnvelopeStatus(string sessionId, string envGuid) {
            queryEnvelopeStatus inValue = new queryEnvelopeStatus();
            inValue.sessionId = sessionId;
            inValue.envGuid = envGuid;
            queryEnvelopeStatusResponse retVal = ((IEInvoiceIntegratorService)(this)).queryEnvelopeStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryGibUserResponse IEInvoiceIntegratorService.queryGibUser(queryGibUser request) {
            return base.Channel.queryGibUser(request);
        }

        public wsRespGibEInvoiceUser[] queryGibUser(string sessionId, string queryType, string queryText) {
            queryGibUser inValue = new queryGibUser();
            inValue.sessionId = sessionId;
            inValue.queryType = queryType;
            inValue.queryText = queryText;
            queryGibUserResponse retVal = ((IEInvoiceIntegratorService)(this)).queryGibUser(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendInvoicePostingResponse IEInvoiceIntegratorService.sendInvoicePosting(sendInvoicePosting request) {
            return base.Channel.sendInvoicePosting(request);
        }

        public long sendInvoicePosting(string sessionId, wsReqSendInvoicePosting @params) {
            sendInvoicePosting inValue = new sendInvoicePosting();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            sendInvoicePostingResponse retVal = ((IEInvoiceIntegratorService)(this)).sendInvoicePosting(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadEArchiveContentResponse IEInvoiceIntegratorService.downloadEArchiveContent(downloadEArchiveContent request) {
            return base.Channel.downloadEArchiveContent(request);
        }

        public byte[] downloadEArchiveContent(string sessionId, string guid, string type) {
            downloadEArchiveContent inValue = new downloadEArchiveContent();
            inValue.sessionId = sessionId;
            inValue.guid = guid;
            inValue.type = type;
            downloadEArchiveContentResponse retVal = ((IEInvoiceIntegratorService)(this)).downloadEArchiveContent(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendInvoiceResponse IEInvoiceIntegratorService.sendInvoice(sendInvoice request) {
            return base.Channel.sendInvoice(request);
        }

        public wsSentInvoiceInfo sendInvoice(string sessionId, wsReqSendEnvelopeParams @params, byte[] arg2) {
            sendInvoice inValue = new sendInvoice();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            sendInvoiceResponse retVal = ((IEInvoiceIntegratorService)(this)).sendInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryEArchiveResponse IEInvoiceIntegratorService.queryEArchive(queryEArchive request) {
            return base.Channel.queryEArchive(request);
        }

        public wsRespEArchiveSummary[] queryEArchive(string sessionId, wsReqQueryEArchiveParams filter) {
            queryEArchive inValue = new queryEArchive();
            inValue.sessionId = sessionId;
            inValue.filter = filter;
            queryEArchiveResponse retVal = ((IEInvoiceIntegratorService)(this)).queryEArchive(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadInvoicePdfResponse IEInvoiceIntegratorService.downloadInvoicePdf(downloadInvoicePdf request) {
            return base.Channel.downloadInvoicePdf(request);
        }

        public wsRespDownloadPdf downloadInvoicePdf(string sessionId, wsReqDownloadPdf @params) {
            downloadInvoicePdf inValue = new downloadInvoicePdf();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            downloadInvoicePdfResponse retVal = ((IEInvoiceIntegratorService)(this)).downloadInvoicePdf(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendOkcReportResponse IEInvoiceIntegratorService.sendOkcReport(sendOkcReport request) {
            return base.Channel.sendOkcReport(request);
        }

        public wsRespEArchiveReport sendOkcReport(string sessionId, wsReqSendOkcReport @params) {
            sendOkcReport inValue = new sendOkcReport();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            sendOkcReportResponse retVal = ((IEInvoiceIntegratorService)(this)).sendOkcReport(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelEnvelopeResponse IEInvoiceIntegratorService.cancelEnvelope(cancelEnvelope request) {
            return base.Channel.cancelEnvelope(request);
        }

        public wsRespEnvelopeStatus cancelEnvelope(string sessionId, string arg1) {
            cancelEnvelope inValue = new cancelEnvelope();
            inValue.sessionId = sessionId;
            inValue.arg1 = arg1;
            cancelEnvelopeResponse retVal = ((IEInvoiceIntegratorService)(this)).cancelEnvelope(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendAppResponseResponse IEInvoiceIntegratorService.sendAppResponse(sendAppResponse request) {
            return base.Channel.sendAppResponse(request);
        }

        public string sendAppResponse(string sessionId, wsReqSendEnvelopeParams @params, byte[] arg2) {
            sendAppResponse inValue = new sendAppResponse();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            sendAppResponseResponse retVal = ((IEInvoiceIntegratorService)(this)).sendAppResponse(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadEnvelopeResponse IEInvoiceIntegratorService.downloadEnvelope(downloadEnvelope request) {
            return base.Channel.downloadEnvelope(request);
        }

        public byte[] downloadEnvelope(string sessionId, string envGuid, string type) {
            downloadEnvelope inValue = new downloadEnvelope();
            inValue.sessionId = sessionId;
            inValue.envGuid = envGuid;
            inValue.type = type;
            downloadEnvelopeResponse retVal = ((IEInvoiceIntegratorService)(this)).downloadEnvelope(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        logoutResponse IEInvoiceIntegratorService.logout(logout request) {
            return base.Channel.logout(request);
        }

        public void logout(string sessionId) {
            logout inValue = new logout();
            inValue.sessionId = sessionId;
            logoutResponse retVal = ((IEInvoiceIntegratorService)(this)).logout(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendDespatchResponse IEInvoiceIntegratorService.sendDespatch(sendDespatch request) {
            return base.Channel.sendDespatch(request);
        }

        public wsSentDespatchInfo sendDespatch(string sessionId, wsReqSendEnvelopeParams @params, byte[] arg2) {
            sendDespatch inValue = new sendDespatch();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            sendDespatchResponse retVal = ((IEInvoiceIntegratorService)(this)).sendDespatch(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendInvoiceReplyResponse IEInvoiceIntegratorService.sendInvoiceReply(sendInvoiceReply request) {
            return base.Channel.sendInvoiceReply(request);
        }

        public string sendInvoiceReply(string sessionId, wsReqSendInvoiceReplyParams @params) {
            sendInvoiceReply inValue = new sendInvoiceReply();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            sendInvoiceReplyResponse retVal = ((IEInvoiceIntegratorService)(this)).sendInvoiceReply(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createEArchiveReportResponse IEInvoiceIntegratorService.createEArchiveReport(createEArchiveReport request) {
            return base.Channel.createEArchiveReport(request);
        }

        public wsRespEArchiveReport createEArchiveReport(string sessionId, wsReqCreateEArchiveReport @params) {
            createEArchiveReport inValue = new createEArchiveReport();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            createEArchiveReportResponse retVal = ((IEInvoiceIntegratorService)(this)).createEArchiveReport(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPendingMessageListResponse IEInvoiceIntegratorService.getPendingMessageList(getPendingMessageList request) {
            return base.Channel.getPendingMessageList(request);
        }

        public wsRespMessageSummary[] getPendingMessageList(string sessionId, string aliasFilter) {
            getPendingMessageList inValue = new getPendingMessageList();
            inValue.sessionId = sessionId;
            inValue.aliasFilter = aliasFilter;
            getPendingMessageListResponse retVal = ((IEInvoiceIntegratorService)(this)).getPendingMessageList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listEArchiveReportsResponse IEInvoiceIntegratorService.listEArchiveReports(listEArchiveReports request) {
            return base.Channel.listEArchiveReports(request);
        }

        public wsRespEArchiveReport[] listEArchiveReports(string sessionId, wsReqQueryEArchiveReport @params) {
            listEArchiveReports inValue = new listEArchiveReports();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            listEArchiveReportsResponse retVal = ((IEInvoiceIntegratorService)(this)).listEArchiveReports(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryGibUserXmlNewResponse IEInvoiceIntegratorService.queryGibUserXmlNew(queryGibUserXmlNew request) {
            return base.Channel.queryGibUserXmlNew(request);
        }

        public byte[] queryGibUserXmlNew(string sessionId, int arg1, string arg2) {
            queryGibUserXmlNew inValue = new queryGibUserXmlNew();
            inValue.sessionId = sessionId;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            queryGibUserXmlNewResponse retVal = ((IEInvoiceIntegratorService)(this)).queryGibUserXmlNew(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendEArchiveReportResponse IEInvoiceIntegratorService.sendEArchiveReport(sendEArchiveReport request) {
            return base.Channel.sendEArchiveReport(request);
        }

        public wsRespEArchiveReport sendEArchiveReport(string sessionId, wsReqSendArchiveReport @params) {
            sendEArchiveReport inValue = new sendEArchiveReport();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            sendEArchiveReportResponse retVal = ((IEInvoiceIntegratorService)(this)).sendEArchiveReport(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendCreditNoteResponse IEInvoiceIntegratorService.sendCreditNote(sendCreditNote request) {
            return base.Channel.sendCreditNote(request);
        }

        public wsRespEArchiveSummary sendCreditNote(string sessionId, wsReqSendEArchiveParams @params, byte[] arg2) {
            sendCreditNote inValue = new sendCreditNote();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            sendCreditNoteResponse retVal = ((IEInvoiceIntegratorService)(this)).sendCreditNote(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendInvoiceListResponse IEInvoiceIntegratorService.sendInvoiceList(sendInvoiceList request) {
            return base.Channel.sendInvoiceList(request);
        }

        public wsSentInvoiceInfo[] sendInvoiceList(string sessionId, wsReqSendEnvelopeParams @params, byte[][] arg2) {
            sendInvoiceList inValue = new sendInvoiceList();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            sendInvoiceListResponse retVal = ((IEInvoiceIntegratorService)(this)).sendInvoiceList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryMessageListResponse IEInvoiceIntegratorService.queryMessageList(queryMessageList request) {
            return base.Channel.queryMessageList(request);
        }

        public wsRespMessageSummary[] queryMessageList(string sessionId, wsReqQueryMessages filter) {
            queryMessageList inValue = new queryMessageList();
            inValue.sessionId = sessionId;
            inValue.filter = filter;
            queryMessageListResponse retVal = ((IEInvoiceIntegratorService)(this)).queryMessageList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryEArchiveReportStatusResponse IEInvoiceIntegratorService.queryEArchiveReportStatus(queryEArchiveReportStatus request) {
            return base.Channel.queryEArchiveReportStatus(request);
        }

        public bool queryEArchiveReportStatus(string sessionId, wsReqArchiveReportStatus @params) {
            queryEArchiveReportStatus inValue = new queryEArchiveReportStatus();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            queryEArchiveReportStatusResponse retVal = ((IEInvoiceIntegratorService)(this)).queryEArchiveReportStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendEnvelopResponse IEInvoiceIntegratorService.sendEnvelop(sendEnvelop request) {
            return base.Channel.sendEnvelop(request);
        }

        public string sendEnvelop(string sessionId, wsReqSendEnvelopeParams @params, byte[] arg2) {
            sendEnvelop inValue = new sendEnvelop();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            sendEnvelopResponse retVal = ((IEInvoiceIntegratorService)(this)).sendEnvelop(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        markInvoicePostingResponse IEInvoiceIntegratorService.markInvoicePosting(markInvoicePosting request) {
            return base.Channel.markInvoicePosting(request);
        }

        public void markInvoicePosting(string sessionId, wsReqMarkInvoicePosting @params) {
            markInvoicePosting inValue = new markInvoicePosting();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            markInvoicePostingResponse retVal = ((IEInvoiceIntegratorService)(this)).markInvoicePosting(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateInvoiceListResponse IEInvoiceIntegratorService.validateInvoiceList(validateInvoiceList request) {
            return base.Channel.validateInvoiceList(request);
        }

        public string[] validateInvoiceList(string sessionId, wsReqSendEnvelopeParams @params, byte[][] arg2) {
            validateInvoiceList inValue = new validateInvoiceList();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            validateInvoiceListResponse retVal = ((IEInvoiceIntegratorService)(this)).validateInvoiceList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listOkcReportsResponse IEInvoiceIntegratorService.listOkcReports(listOkcReports request) {
            return base.Channel.listOkcReports(request);
        }

        public wsRespEArchiveReport[] listOkcReports(string sessionId, wsReqQueryEArchiveReport @params) {
            listOkcReports inValue = new listOkcReports();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            listOkcReportsResponse retVal = ((IEInvoiceIntegratorService)(this)).listOkcReports(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createStatusOtpResponse IEInvoiceIntegratorService.createStatusOtp(createStatusOtp request) {
            return base.Channel.createStatusOtp(request);
        }

        public string createStatusOtp(string sessionId) {
            createStatusOtp inValue = new createStatusOtp();
            inValue.sessionId = sessionId;
            createStatusOtpResponse retVal = ((IEInvoiceIntegratorService)(this)).createStatusOtp(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkClientResponse IEInvoiceIntegratorService.checkClient(checkClient request) {
            return base.Channel.checkClient(request);
        }

        public string checkClient(string sessionId, WsReqClientCheckCompatibility client) {
            checkClient inValue = new checkClient();
            inValue.sessionId = sessionId;
            inValue.client = client;
            checkClientResponse retVal = ((IEInvoiceIntegratorService)(this)).checkClient(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryEArchiveEmailResponse IEInvoiceIntegratorService.queryEArchiveEmail(queryEArchiveEmail request) {
            return base.Channel.queryEArchiveEmail(request);
        }

        public wsRespQueryEarchiveMail queryEArchiveEmail(string sessionId, wsReqQueryEarchiveMail @params) {
            queryEArchiveEmail inValue = new queryEArchiveEmail();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            queryEArchiveEmailResponse retVal = ((IEInvoiceIntegratorService)(this)).queryEArchiveEmail(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendEArchiveResponse IEInvoiceIntegratorService.sendEArchive(sendEArchive request) {
            return base.Channel.sendEArchive(request);
        }

        public wsRespEArchiveSummary sendEArchive(string sessionId, wsReqSendEArchiveParams @params, byte[] arg2) {
            sendEArchive inValue = new sendEArchive();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            sendEArchiveResponse retVal = ((IEInvoiceIntegratorService)(this)).sendEArchive(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryGibUserXmlResponse IEInvoiceIntegratorService.queryGibUserXml(queryGibUserXml request) {
            return base.Channel.queryGibUserXml(request);
        }

        public byte[] queryGibUserXml(string sessionId) {
            queryGibUserXml inValue = new queryGibUserXml();
            inValue.sessionId = sessionId;
            queryGibUserXmlResponse retVal = ((IEInvoiceIntegratorService)(this)).queryGibUserXml(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadInvoiceHtmlResponse IEInvoiceIntegratorService.downloadInvoiceHtml(downloadInvoiceHtml request) {
            return base.Channel.downloadInvoiceHtml(request);
        }

        public string downloadInvoiceHtml(string sessionId, wsReqDownloadHtml @params) {
            downloadInvoiceHtml inValue = new downloadInvoiceHtml();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            downloadInvoiceHtmlResponse retVal = ((IEInvoiceIntegratorService)(this)).downloadInvoiceHtml(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createDocumentURLResponse IEInvoiceIntegratorService.createDocumentURL(createDocumentURL request) {
            return base.Channel.createDocumentURL(request);
        }

        public string createDocumentURL(string sessionId, wsReqCreateDocumentURL @params) {
            createDocumentURL inValue = new createDocumentURL();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            createDocumentURLResponse retVal = ((IEInvoiceIntegratorService)(this)).createDocumentURL(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryGibUserNewResponse IEInvoiceIntegratorService.queryGibUserNew(queryGibUserNew request) {
            return base.Channel.queryGibUserNew(request);
        }

        public wsRespGibEInvoiceUserNew[] queryGibUserNew(string sessionId, wsReqQueryGibUser param) {
            queryGibUserNew inValue = new queryGibUserNew();
            inValue.sessionId = sessionId;
            inValue.param = param;
            queryGibUserNewResponse retVal = ((IEInvoiceIntegratorService)(this)).queryGibUserNew(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelEArchiveResponse IEInvoiceIntegratorService.cancelEArchive(cancelEArchive request) {
            return base.Channel.cancelEArchive(request);
        }

        public wsRespEArchiveSummary cancelEArchive(string sessionId, wsReqCancelEArchiveParams @params) {
            cancelEArchive inValue = new cancelEArchive();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            cancelEArchiveResponse retVal = ((IEInvoiceIntegratorService)(this)).cancelEArchive(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadInvoiceOrAppRespResponse IEInvoiceIntegratorService.downloadInvoiceOrAppResp(downloadInvoiceOrAppResp request) {
            return base.Channel.downloadInvoiceOrAppResp(request);
        }

        public byte[] downloadInvoiceOrAppResp(string sessionId, string guid, string type) {
            downloadInvoiceOrAppResp inValue = new downloadInvoiceOrAppResp();
            inValue.sessionId = sessionId;
            inValue.guid = guid;
            inValue.type = type;
            downloadInvoiceOrAppRespResponse retVal = ((IEInvoiceIntegratorService)(this)).downloadInvoiceOrAppResp(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        markEArchiveListProcessedResponse IEInvoiceIntegratorService.markEArchiveListProcessed(markEArchiveListProcessed request) {
            return base.Channel.markEArchiveListProcessed(request);
        }

        public void markEArchiveListProcessed(string sessionId, string[] messageGuids) {
            markEArchiveListProcessed inValue = new markEArchiveListProcessed();
            inValue.sessionId = sessionId;
            inValue.messageGuids = messageGuids;
            markEArchiveListProcessedResponse retVal = ((IEInvoiceIntegratorService)(this)).markEArchiveListProcessed(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateInvoiceResponse IEInvoiceIntegratorService.validateInvoice(validateInvoice request) {
            return base.Channel.validateInvoice(request);
        }

        public string validateInvoice(string sessionId, wsReqSendEnvelopeParams @params, byte[] arg2) {
            validateInvoice inValue = new validateInvoice();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            validateInvoiceResponse retVal = ((IEInvoiceIntegratorService)(this)).validateInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendReceiptResponse IEInvoiceIntegratorService.sendReceipt(sendReceipt request) {
            return base.Channel.sendReceipt(request);
        }

        public wsSentDespatchInfo sendReceipt(string sessionId, wsReqSendEnvelopeParams @params, byte[] arg2) {
            sendReceipt inValue = new sendReceipt();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            inValue.arg2 = arg2;
            sendReceiptResponse retVal = ((IEInvoiceIntegratorService)(this)).sendReceipt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryInvoicePostingResponse IEInvoiceIntegratorService.queryInvoicePosting(queryInvoicePosting request) {
            return base.Channel.queryInvoicePosting(request);
        }

        public wsRespSendInvoicePosting[] queryInvoicePosting(string sessionId, wsReqQueryInvoicePosting @params) {
            queryInvoicePosting inValue = new queryInvoicePosting();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            queryInvoicePostingResponse retVal = ((IEInvoiceIntegratorService)(this)).queryInvoicePosting(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteEArchiveReportResponse IEInvoiceIntegratorService.deleteEArchiveReport(deleteEArchiveReport request) {
            return base.Channel.deleteEArchiveReport(request);
        }

        public bool deleteEArchiveReport(string sessionId, wsReqDeleteEArchiveReport @params) {
            deleteEArchiveReport inValue = new deleteEArchiveReport();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            deleteEArchiveReportResponse retVal = ((IEInvoiceIntegratorService)(this)).deleteEArchiveReport(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryEmailStatusResponse IEInvoiceIntegratorService.queryEmailStatus(queryEmailStatus request) {
            return base.Channel.queryEmailStatus(request);
        }

        public wsRespQueryMailStatus queryEmailStatus(string sessionId, wsReqQueryEarchiveMail @params) {
            queryEmailStatus inValue = new queryEmailStatus();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            queryEmailStatusResponse retVal = ((IEInvoiceIntegratorService)(this)).queryEmailStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryOkcReportStatusResponse IEInvoiceIntegratorService.queryOkcReportStatus(queryOkcReportStatus request) {
            return base.Channel.queryOkcReportStatus(request);
        }

        public bool queryOkcReportStatus(string sessionId, wsReqArchiveReportStatus @params) {
            queryOkcReportStatus inValue = new queryOkcReportStatus();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            queryOkcReportStatusResponse retVal = ((IEInvoiceIntegratorService)(this)).queryOkcReportStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendEArchiveEmailResponse IEInvoiceIntegratorService.sendEArchiveEmail(sendEArchiveEmail request) {
            return base.Channel.sendEArchiveEmail(request);
        }

        public wsRespSendEarchiveMail sendEArchiveEmail(string sessionId, wsReqSendEarchiveMail @params) {
            sendEArchiveEmail inValue = new sendEArchiveEmail();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            sendEArchiveEmailResponse retVal = ((IEInvoiceIntegratorService)(this)).sendEArchiveEmail(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        markMessageListProcessedResponse IEInvoiceIntegratorService.markMessageListProcessed(markMessageListProcessed request) {
            return base.Channel.markMessageListProcessed(request);
        }

        public void markMessageListProcessed(string sessionId, wsRespEnumMessageType type, string[] messageGuids) {
            markMessageListProcessed inValue = new markMessageListProcessed();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.messageGuids = messageGuids;
            markMessageListProcessedResponse retVal = ((IEInvoiceIntegratorService)(this)).markMessageListProcessed(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadEArchiveResponse IEInvoiceIntegratorService.downloadEArchive(downloadEArchive request) {
            return base.Channel.downloadEArchive(request);
        }

        public wsRespEArchiveSummary downloadEArchive(string sessionId, wsReqDownloadEArchiveParams @params) {
            downloadEArchive inValue = new downloadEArchive();
            inValue.sessionId = sessionId;
            inValue.@params = @params;
            downloadEArchiveResponse retVal = ((IEInvoiceIntegratorService)(this)).downloadEArchive(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryMessageCountResponse IEInvoiceIntegratorService.queryMessageCount(queryMessageCount request) {
            return base.Channel.queryMessageCount(request);
        }

        public int queryMessageCount(string sessionId, wsReqQueryMessages filter) {
            queryMessageCount inValue = new queryMessageCount();
            inValue.sessionId = sessionId;
            inValue.filter = filter;
            queryMessageCountResponse retVal = ((IEInvoiceIntegratorService)(this)).queryMessageCount(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginResponse IEInvoiceIntegratorService.login(login request) {
            return base.Channel.login(request);
        }

        public string login(string loginUser, string loginPass, string loginMethod) {
            login inValue = new login();
            inValue.loginUser = loginUser;
            inValue.loginPass = loginPass;
            inValue.loginMethod = loginMethod;
            loginResponse retVal = ((IEInvoiceIntegratorService)(this)).login(inValue);
            return retVal.loginSessionId;
        }
    }
}

#pragma warning restore 1591
