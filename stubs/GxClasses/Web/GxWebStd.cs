// Stand-in for the GeneXus runtime (GxClasses): GxWebStd, the HTML writer of the generated web objects, written from
// its callers in src/ (the web panel marcasdia). Plain HTML, no client scripts: a control that fires a server event
// (the event its event code names, e.g. 'E\'PEGAR\'.0003') posts the form with "_EventName" set to it: a button or an
// image is a submit button named _EventName, an edit field submits the form when it changes; an image whose event is
// a function of the page's own script ('e240w2_client') is a button that calls it with its grid row. Hidden values are
// kept in the context and written once, inside the form (GXHttpHandler.SendState).
using System;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
   public static class GxWebStd
   {
      static string Enc( string s ) { return HttpUtility.HtmlAttributeEncode(s ?? ""); }

      /* The server event of a control's event code "'<component>',<bool>,'<event>'" ("" if none or client-side). */
      static string ServerEvent( string eventJsCode )
      {
         Match m = Regex.Match(eventJsCode ?? "", @"^'[^']*',\s*\w+\s*,\s*'(.*)'$");
         string evt = m.Success ? m.Groups[1].Value.Replace("\\'", "'") : "";
         return evt.StartsWith("E") ? evt : "";
      }

      /* The client event (a function of the page's script, e.g. 'e240w2_client') of a control's event code, "" if none. */
      static string ClientEvent( string eventJsCode )
      {
         return Regex.Match(eventJsCode ?? "", @"^'[^']*',\s*\w+\s*,\s*'(\w+_client)'$").Groups[1].Value;
      }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden(name, value);
      }

      public static void gx_boolean_hidden_field( IGxContext context, string name, bool value )
      {
         gx_hidden_field(context, name, value ? "true" : "false");
      }

      /* The page's headers are ASP.NET's. */
      public static void set_html_headers( IGxContext context, int cacheType, string charset, string contentType )
      {
      }

      public static void gx_html_headers( IGxContext context, int cacheType, string charset, string contentType, GXMeta meta, GXMeta metaequiv, bool showWebPage )
      {
         context.WriteHtmlTextNl("<!DOCTYPE html>");
         context.WriteHtmlTextNl("<html>");
         context.WriteHtmlTextNl("<head>");
         context.WriteHtmlTextNl("<meta charset=\"utf-8\">");
         /* The generated page hides its body until the client scripts show it: there are none here. */
         context.WriteHtmlTextNl("<style>body { opacity: 1 !important; }</style>");
         foreach ( GXMeta m in new[] { meta, metaequiv } )
            foreach ( var item in m.Items )
               context.WriteHtmlTextNl("<meta " + m.Attribute + "=\"" + Enc(item.Key) + "\" content=\"" + Enc(item.Value) + "\">");
      }

      /* Redirects (302) when the events asked for another page; true if so. */
      public static bool gx_redirect( IGxContext context )
      {
         if ( !context.WillRedirect() )
            return false;
         context.Redirect(context.wjLoc);
         return true;
      }

      public static void ClassAttribute( IGxContext context, string cssClass )
      {
         context.WriteHtmlText(" class=\"" + Enc(cssClass) + "\"");
      }

      public static void gx_div_start( IGxContext context, string id, int visible, int width, string widthUnit, int height, string heightUnit,
                                       string cssClass, string halign, string valign, string htmlAttributes, string style, string tag )
      {
         context.WriteHtmlText("<" + tag + (id == "" ? "" : " id=\"" + Enc(id) + "\"") + " class=\"" + Enc(cssClass) + "\""
            + (visible == 0 || style != "" ? " style=\"" + Enc(style + (visible == 0 ? "display:none;" : "")) + "\"" : "") + htmlAttributes + ">");
      }

      public static void gx_div_end( IGxContext context, string halign, string valign, string tag )
      {
         context.WriteHtmlTextNl("</" + tag + ">");
      }

      public static void gx_table_start( IGxContext context, string id, string name, string tags, string cssClass, int border, string align,
                                         string backgroundImage, int cellpadding, int cellspacing, string style, string rules, string title, int captionPosition )
      {
         context.WriteHtmlText("<table id=\"" + Enc(id) + "\" class=\"" + Enc(cssClass) + "\" border=\"" + border + "\" cellpadding=\"" + cellpadding
            + "\" cellspacing=\"" + cellspacing + "\"" + (style == "" ? "" : " style=\"" + Enc(style) + "\"") + ">");
      }

      public static void gx_group_start( IGxContext context, string id, string caption, int visible, int width, string widthUnit, int height,
                                         string heightUnit, string cssClass, string style, string helpPage )
      {
         context.WriteHtmlText("<fieldset id=\"" + Enc(id) + "\" class=\"" + Enc(cssClass) + "\"><legend>" + HttpUtility.HtmlEncode(caption) + "</legend>");
      }

      public static void gx_group_end( IGxContext context )
      {
         context.WriteHtmlTextNl("</fieldset>");
      }

      public static void gx_label_ctrl( IGxContext context, string id, string caption, string linkUrl, string linkTarget, string userOnClickCode,
                                        string eventJsCode, string style, string cssClass, int jsCode, string tooltip, int visible, int enabled,
                                        int format, int parentId, string helpPage )
      {
         if ( visible != 0 )
            context.WriteHtmlText("<span id=\"" + Enc(id) + "\" class=\"" + Enc(cssClass) + "\">" + HttpUtility.HtmlEncode(caption) + "</span>");
      }

      /* A submit button: it posts its event. */
      public static void gx_button_ctrl( IGxContext context, string id, string webCompName, string caption, string userOnClickCode, int jsCode,
                                         string tooltip, string linkUrl, string style, string cssClass, int visible, int enabled, string buttonStyle,
                                         string eventJsCode, string tags, string onClick, string buttonType, string helpPage )
      {
         if ( visible == 0 )
            return;
         context.WriteHtmlText("<button type=\"submit\" id=\"" + Enc(id) + "\" name=\"_EventName\" value=\"" + Enc(ServerEvent(eventJsCode)) + "\" class=\""
            + Enc(cssClass) + "\" title=\"" + Enc(tooltip) + "\"" + (enabled == 0 ? " disabled" : "") + ">" + HttpUtility.HtmlEncode(caption) + "</button>");
      }

      public static void gx_single_line_edit( IGxContext context, string id, string value, string formattedValue, string tags, string eventJsCode,
                                              string linkUrl, string linkTarget, string tooltip, string placeholder, string userOnClickCode, int jsCode,
                                              string cssClass, string style, string roClass, string columnClass, string columnHeaderClass, int visible,
                                              int enabled, int rtEnabled, string type, string step, int width, string widthUnit, int height,
                                              string heightUnit, int length, int isPassword, int format, int parentId, int hasTheme, int autoComplete,
                                              int autoCorrection, bool sendHidden, string domType, string align, bool includeSize, string helpPage )
      {
         Edit(context, new Object[] { id, value, formattedValue, tags, eventJsCode, linkUrl, linkTarget, tooltip, placeholder, userOnClickCode, jsCode,
            cssClass, style, roClass, columnClass, columnHeaderClass, visible, enabled, rtEnabled, type, step, width, widthUnit, height, heightUnit,
            length, isPassword, format, parentId, hasTheme, autoComplete, autoCorrection, sendHidden, domType, align, includeSize, helpPage });
      }

      /* An edit: an input when enabled (it posts its event when it changes), else its text (raw for the HTML formats
         1 and 2) and, to come back with the post, a hidden input with its value. Arguments as gx_single_line_edit's. */
      internal static void Edit( IGxContext context, Object[] p )
      {
         string id = (string)p[0], value = (string)p[1], tags = (string)p[3];
         /* The formatted value; a number's may be empty (a zero under a Z picture), a text's empty one means its value. */
         string shown = (string)p[2] == "" && !tags.Contains("gx.num.") ? value : (string)p[2];
         string style = (string)p[12] + (Convert.ToInt32(p[16]) == 0 ? "display:none;" : "");
         int format = Convert.ToInt32(p[27]);
         if ( Convert.ToInt32(p[17]) != 0 )
         {
            string evt = ServerEvent((string)p[4]);
            context.WriteHtmlText("<input type=\"text\" id=\"" + Enc(id) + "\" name=\"" + Enc(id) + "\" value=\"" + Enc(shown) + "\" maxlength=\""
               + p[25] + "\" size=\"" + Math.Min(Convert.ToInt32(p[25]), 40) + "\" class=\"" + Enc((string)p[11]) + "\" style=\"" + Enc(style) + "\""
               + (evt == "" ? "" : " onchange=\"document.getElementById('_EventName').value='" + Enc(evt.Replace("'", "\\'")) + "';this.form.submit()\"") + "/>");
            return;
         }
         context.WriteHtmlText("<span id=\"span_" + Enc(id) + "\" class=\"" + Enc((string)p[13]) + "\" style=\"" + Enc(style) + "\">"
            + (format == 1 || format == 2 ? shown : HttpUtility.HtmlEncode(shown)) + "</span>");
         if ( (bool)p[32] )
            context.WriteHtmlText("<input type=\"hidden\" id=\"" + Enc(id) + "\" name=\"" + Enc(id) + "\" value=\"" + Enc(value) + "\"/>");
      }

      public static void gx_bitmap( IGxContext context, string id, string imageUrl, string linkUrl, string linkTarget, string accessKey, string theme,
                                    int visible, int enabled, string alternateText, string tooltip, int borderWidth, int autoresize, int width,
                                    string widthUnit, int height, string heightUnit, int verticalSpace, int horizontalSpace, int jsCode,
                                    string userOnClickCode, string eventJsCode, string style, string cssClass, string columnClass,
                                    string columnHeaderClass, string jsDynCode, string jsDynCodeParms, string tags, string onClick, string onHover,
                                    int parentId, bool isBlob, bool isExternal, string srcSet )
      {
         Bitmap(context, new Object[] { id, imageUrl, linkUrl, linkTarget, accessKey, theme, visible, enabled, alternateText, tooltip, borderWidth,
            autoresize, width, widthUnit, height, heightUnit, verticalSpace, horizontalSpace, jsCode, userOnClickCode, eventJsCode, style, cssClass,
            columnClass, columnHeaderClass, jsDynCode, jsDynCodeParms, tags, onClick, onHover, parentId, isBlob, isExternal, srcSet });
      }

      /* An image; a submit button around it when it fires a server event. Arguments as gx_bitmap's. */
      internal static void Bitmap( IGxContext context, Object[] p )
      {
         if ( Convert.ToInt32(p[6]) == 0 )
            return;
         string id = (string)p[0], tooltip = (string)p[9] == "" ? (string)p[8] : (string)p[9];
         string img = "<img id=\"" + Enc(id) + "\" src=\"" + Enc((string)p[1]) + "\" alt=\"" + Enc(tooltip) + "\" title=\"" + Enc(tooltip)
            + "\" class=\"" + Enc((string)p[22]) + "\" style=\"" + Enc((string)p[21]) + "\"/>";
         string evt = ServerEvent((string)p[20]), client = ClientEvent((string)p[20]);
         if ( evt != "" && Convert.ToInt32(p[7]) != 0 )
            img = "<button type=\"submit\" name=\"_EventName\" value=\"" + Enc(evt) + "\" title=\"" + Enc(tooltip) + "\">" + img + "</button>";
         /* a client event: the page's script function, called with the grid row of the control ("vX_0003") */
         else if ( client != "" && Convert.ToInt32(p[7]) != 0 )
            img = "<button type=\"button\" onclick=\"" + client + "('" + Regex.Match(id, @"(?<=_)\d{4}$").Value + "')\" title=\"" + Enc(tooltip) + "\">" + img + "</button>";
         context.WriteHtmlText(img);
      }

      /* The page's messages. */
      public static void gx_msg_list( IGxContext context, string id, int displayMode, string style, string cssClass, string ajaxCmp, string showAll )
      {
         context.WriteHtmlText("<div class=\"" + Enc(cssClass) + "\">");
         foreach ( string m in context.GX_msglist.Items )
            context.WriteHtmlText("<p class=\"gx-message\">" + HttpUtility.HtmlEncode(m) + "</p>");
         context.WriteHtmlTextNl("</div>");
      }
   }
}
