/*
 * Evaluates text-defined commission and promotion rules against an invoice, and turns promotion
 * rules into lists of price, discount and loyalty-point actions. A caller gets the shared instance
 * through getInstance and wraps the invoice, with optional business variables, in a
 * ContenedorObjetos. It then either asks for the first commission rule whose condition holds, or
 * runs one promotion through ExcecutePromo. A promotion's text is parsed once per distinct content
 * and cached under an MD5 key. Its main condition is evaluated, and its action is produced once,
 * or repeatedly under CADA conditions that consume invoice articles. Article filters run per line
 * in a child context where the article is bound as "Line" and "Linea", and marks on the article
 * wrappers stop one article from being counted twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brilania.PromocionesCommons.Interfaces;
using Brilania.PromocionesCommons;
using Brilania.PromocionesCommons.Exceptions;
using MileLio.ParserReglas;
using System.Security.Cryptography;
using MileLio.Commons.ClassExplorerUtils;
using System.Globalization;

namespace MileLio.CommisionsEngine
{
    /// <summary>
    /// The constructor is private and the parse cache lives on the instance, so every caller that
    /// goes through getInstance shares one cache.
    /// </summary>
    public class ProcesadorReglas
    {
        public const string FUNCIONES_INCORPORADAS_ACCES_NAME = "Func";
        public const string FACTURA_ACCES_NAME_SP = "Factura";
        /// <summary>
        /// Key under which the tax-inclusive invoice-discount case reads the invoice back out of
        /// the container. The container must therefore hold the invoice under this name for that
        /// case to work.
        /// </summary>
        public const string FACTURA_ACCES_NAME_EN = "Invoice";

        private static ProcesadorReglas instance;
        /// <summary>
        /// Maps the MD5 of a promotion's condition, for-each and action texts to its parsed tree.
        /// Only ExcecutePromo reads or adds entries, and nothing removes them, so each distinct
        /// rule text stays cached for the life of the instance.
        /// </summary>
        private Dictionary<string, ParsedRule> ParsedRulesCaching { get; set; }
        CultureInfo EnUSCulture = new CultureInfo("en-US");

        /// <summary>
        /// Builds the evaluation context for a rule: the invoice plus each business variable
        /// registered by its Name with its Value. A null variable list is allowed and yields a
        /// context holding only the invoice.
        /// </summary>
        public ContenedorObjetos CreateContenedorObjetos<TVariableNegocio>(IInvoice f, List<TVariableNegocio> variablesNegocio) where TVariableNegocio : IBusinessVariable
        {
            ContenedorObjetos retorno = new ContenedorObjetos();
            retorno.setInvoice(f);
            if (variablesNegocio != null)
            {
                foreach (var item in variablesNegocio)
                {
                    IBusinessVariable variableNegocio = (IBusinessVariable)item;
                    // Each variable is exposed to rule expressions under its own Name, so rule
                    // text can refer to it by that name.
                    retorno.setBusinessVariable(variableNegocio.Name, variableNegocio.Value);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Invoice-only context, for rules that need no business variables.
        /// </summary>
        public ContenedorObjetos CreateContenedorObjetos(IInvoice f)
        {
            ContenedorObjetos retorno = new ContenedorObjetos();
            retorno.setInvoice(f);

            return retorno;
        }

        

        private ProcesadorReglas()
        {
            ParsedRulesCaching = new Dictionary<string, ParsedRule>();
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call,
        /// so the parse cache is shared.
        /// </summary>
        public static ProcesadorReglas getInstance()
        {
            if (instance == null)
            {
                instance = new ProcesadorReglas();
            }
            return instance;
        }

        
        

        /// <summary>
        /// Returns the first rule, in list order, whose condition is true for the invoice and
        /// variables, or null when none is true or the list is empty. Evaluation stops at the first
        /// match, so the order of the list decides which rule wins when several apply.
        /// </summary>
        public IComsRule GetComsReglaThatApplies<TComsRegla, TVariableNegocio>(IInvoice invoice, List<TComsRegla> rules, List<TVariableNegocio> variablesNegocio) 
            where TComsRegla : IComsRule 
            where TVariableNegocio : IBusinessVariable
        {
            IComsRule retorno = null;
            // One context is built and reused for every rule, since evaluating a condition only
            // reads from it.
            ContenedorObjetos contenedor = this.CreateContenedorObjetos(invoice, variablesNegocio);

            foreach (var rule in rules)
            {
                IComsRule promoRule = (IComsRule)rule;
                try
                {
                    if (AppliesComsRegla(promoRule, contenedor))
                    {
                        return promoRule;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while parsing or evaluating a rule stops the search and is
                    // rethrown wrapped with the offending rule and invoice. Later rules are then
                    // not tried.
                    throw new RuleExcecutionException(promoRule, invoice, ex);
                }

            }

            // Reached only when no rule matched; the variable is never reassigned, so the result
            // is null.
            return retorno;
        }

        /// <summary>
        /// Parses the rule text on every call, without the cache used by ExcecutePromo, then
        /// evaluates only the main condition against the given context.
        /// </summary>
        public bool AppliesComsRegla(IComsRule regla, ContenedorObjetos contenedorObjetos)
        {
            NodoArbol nodoRaiz = parser.GenerarArbol(regla.TextoRegla).MainCondition;

            NodoArbolExcecutor nodoRaizExcecutor = new NodoArbolExcecutor(nodoRaiz, contenedorObjetos);

            return nodoRaizExcecutor.Excecute();
        }

        /// <summary>
        /// Parses a promotion rule and, unless the check is disabled, requires it to have an action
        /// whose name appears in the list below. The name is compared after ToUpper, so
        /// "applyItemDiscount" passes as APPLYITEMDISCOUNT. The parsed tree is returned either way.
        /// </summary>
        public ParsedRule CompileRegla(IPromoRule regla, bool chequearFuncionesValidas = true)
        {
            string[] validFunctions = new string[] { 
                    "APLICARDESCUENTOFACTURA","APPLYINVOICEDISCOUNT",
                    "APLICARDESCUENTOFACTURAENMONTOIVAINC","APPLYINVOICEDISCOUNTAMOUNTTAXINC",
                    "APLICARDESCUENTOARTICULO","APPLYITEMDISCOUNT",
                    "APLICARDESCUENTOARTICULOMASBARATO","APPLYCHEAPESTITEMDISCOUNT",
                    "SETEARPRECIOTODOSARTICULOS","SETALLITEMPRICE",
                    "SETCHEAPESTITEMPRICE","SETEARPRECIOARTICULOMASBARATO",
                    "APLICARDESCUENTOARTICULOSSELECCIONADOS","APPLYSELECTEDITEMSDISCOUNT",
                    "APLICARDESCUENTOTODOSARTICULOS","APPLYALLITEMDISCOUNT",
                    "SETEARPRECIOSARTICULOSSELECCIONADOS","SETSELECTEDITEMSPRICE",
                    "MODIFICARPRECIOTODOSARTICULOS","UPDATEALLITEMPRICE",
                    "UPDATECHEAPESTITEMPRICE","MODIFICARPRECIOARTICULOMASBARATO",
                    "APLICARFACTORPUNTOSFIDELIZACIONTODOSARTICULOS","APPLYLOYALTYPOINTSFACTORTOALLITEMS"
                                             };

            // Parse errors come from the parser itself and propagate unchanged; the checks below
            // only run on a tree that parsed.
            ParsedRule arbol = parser.GenerarArbol(regla);

            //Chequear Funciones Inválidas
            if (chequearFuncionesValidas)
            {
                // A rule that parses but names no action is rejected when checking is on.
                if (arbol.Action == null) throw new RulesParserMainException("No se definió la función a aplicar");
                string action = arbol.Action.lexema;
                // Both the Spanish and English name of each function are listed, so either
                // spelling passes the check.
                if (!validFunctions.Contains(action.ToUpper())) throw new RulesParserMainException("Función no definida: " + action);
            }


            return arbol;
        }

        /*admite null: 
         * List<IBusinessVariable> variablesNegocio
        */
        public void CompileRegla(IComsRule regla, List<string> propiedadesValidas, List<string> metodosValidos, List<IBusinessVariable> variablesNegocio)
        {
            // Validates a commission rule by collecting every property and function path in its
            // condition and requiring each non-function path to be in propiedadesValidas. It
            // throws on the first path not found. Paths that contain "(" are treated as functions
            // and are not checked against the list.
            NodoArbol raiz = parser.GenerarArbol(regla.TextoRegla).MainCondition;
            // The collected paths include both plain property accesses and calls, so the calls
            // have to be filtered out before the membership test.
            List<string> rutasPropiedades = NodoArbolUtils.GetRutasNodosPropiedadesYFunciones(raiz);
            //Eliminar Rutas de Propiedades que son en realidad funciones.
            List<string> nodosFunciones = GetNodosFuncionesDePropiedades(rutasPropiedades);
            // Keeps the order of the remaining property paths, so the error reports the first
            // invalid path as it appears in the collected list.
            rutasPropiedades = rutasPropiedades.Where(v => !nodosFunciones.Contains(v)).ToList();
            foreach (string ruta in rutasPropiedades)
            {
                // The comparison is an exact, case-sensitive string match against the caller's
                // list.
                if (!propiedadesValidas.Contains(ruta))
                {
                    throw new RulesParserMainException("[" + ruta + "] no es una propiedad válida");
                }
            }

        }

        /// <summary>
        /// Recibo una lista de RutasDeNodos de Propiedades (Punto.Get...) y Funciones (Func.Now) y me devuelve una lista de solo funciones
        /// </summary>

        private List<string> GetNodosFuncionesDePropiedades(List<string> nodosPropiedades)
        {
            // A path counts as a function whenever it contains an opening parenthesis anywhere.
            // For example, "A.B()" is kept here while "A.B" is not.
            List<string> soloFunciones = new List<string>(3);
            foreach (var item in nodosPropiedades)
            {
                if (item.Contains("("))
                {
                    soloFunciones.Add(item);
                }
            }

            return soloFunciones;
        }

        /// <summary>
        /// Recibe una CallableRuleMethod que se supone es un método de clase o es un Complex Property (Cuando es un objeton ya chequeado antes de entrar propiedades o funciones) 
        /// y ordena los Child por Nombre
        /// </summary>
        public void CreateChildMethodsStructure(CallabeRuleMethod top, int treeLevel)
        {
            // Finds the ComplexObjectProperty whose children are to be ordered: either the node
            // itself, or the return type of a function node when that return type is complex.
            ComplexObjectProperty rellenable = null;
            if(top is ComplexObjectProperty)
            {
                rellenable = (ComplexObjectProperty)top;
            }
            else if(top is ObjectFunctionForRule)
            {
                ObjectFunctionForRule obF = (ObjectFunctionForRule)top;
                // A function returning a simple type leaves rellenable null and falls through to
                // the exception below.
                if(obF.getReturnType() is ComplexObjectProperty)
                {
                    rellenable = (ComplexObjectProperty)obF.getReturnType();
                }
            }
            // Simple properties, and functions with simple return types, have no child lists to
            // order, so calling this with them is rejected.
            if(rellenable == null)
            {
                throw new Exception("Error en el llamado a agregarDatosNodoArbol(). No se debe llamar con propiedades simples. Llamada: " + top);
            }

            // Sorts both child lists in place, using the elements' own default comparison.
            rellenable.Properties.Sort();
            rellenable.Methods.Sort();
        }

      
        /// <summary>
        /// Produces the uppercase hexadecimal MD5 of the UTF-8 bytes of the input, always 32
        /// characters. Here it serves only as a compact cache key for rule text.
        /// </summary>
        private static string CreateMD5(string input)
        {
            // Use input string to calculate MD5 hash
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
                byte[] hashBytes = md5.ComputeHash(inputBytes);

                // Convert the byte array to hexadecimal string
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    // "X2" writes each byte as two uppercase hex digits, keeping leading zeros, so
                    // every byte adds exactly two characters.
                    sb.Append(hashBytes[i].ToString("X2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Runs one promotion rule against an invoice and returns the summarized actions, or null
        /// when the main condition is false. The rule is parsed or taken from the cache, and the
        /// invoice articles are wrapped and paired off against returns. The action is then produced
        /// once, or once per successful CADA application when the rule has for-each text.
        /// </summary>
        public List<PromoAction> ExcecutePromo(IPromoRule rule, IInvoice invoice, ContenedorObjetos contenedor)
        {
            ParsedRule parsedRule = null;

            // Joins the three rule parts with fixed separators so that a change in any part gives
            // a different text and therefore a different cache key.
            string ruleTex = $"{rule.ConditionText}\n CADA_TEXT_START \n {rule.ForEachText}\n ACTION_TEXT_START \n {rule.ActionText}";
            string ruleMd5 = CreateMD5(ruleTex);

            // A cache hit skips parsing entirely. Two rules with identical texts share one parsed
            // tree.
            if (ParsedRulesCaching.ContainsKey(ruleMd5))
            {
                parsedRule = ParsedRulesCaching[ruleMd5];
            }
            else
            {
                // Parsing happens only on a cache miss. A parse failure propagates before anything
                // is stored, so a broken rule is parsed again on the next call.
                parsedRule = parser.GenerarArbol(rule);
                ParsedRulesCaching.Add(ruleMd5, parsedRule);
            }

            // The main condition is evaluated against the caller's context, not the article list.
            // The article preparation below therefore does not affect whether the rule applies.
            NodoArbolExcecutor ConditionMainEcec = new NodoArbolExcecutor(parsedRule.MainCondition, contenedor);

            List<ArticleCadaApplication> articlesToAply = new List<ArticleCadaApplication>();
            
            // A null article collection leaves the candidate list empty. Conditions can still be
            // true, but article-based actions then find nothing.
            if (invoice.Articles != null)
            {
                // Null entries are skipped, so later code can read each wrapper's Article without
                // null checks.
                List<IInvoiceArticle> articles = invoice.Articles.Where(x => x != null).ToList();

                foreach (var item in articles)
                {
                    articlesToAply.Add(new ArticleCadaApplication(item));
                }

                //Borrar artículos que coinciden con sus devoluciones
                foreach (var art in articles.Where(x => x.IsReturnItem).ToList())
                {
                    // Each return line cancels the first still-present sale line with the same
                    // ArticleCode. Example: sales A, A and a return of A leave one sale of A. A
                    // return with no matching sale stays in the list.
                    ArticleCadaApplication artSale = articlesToAply.FirstOrDefault(x => x.Article.ArticleCode.Equals(art.ArticleCode) && !x.Article.IsReturnItem);
                    if (artSale != null)
                    {
                        articlesToAply.Remove(artSale);
                        // The return's own entry is removed by passing a freshly built wrapper, so
                        // List.Remove finds it only through ArticleCadaApplication's equality
                        // rules.
                        articlesToAply.Remove(new ArticleCadaApplication(art));
                    }
                }
            }
            if (ConditionMainEcec.Excecute())
            {
                // Without for-each text the action runs exactly once over all remaining articles.
                if (string.IsNullOrEmpty(rule.ForEachText))
                    return SumarizePromoActions(CreateActionList(parsedRule.Action, articlesToAply, contenedor));
                else
                {
                    // One list of CADA conditions is built per OR branch of the for-each part; the
                    // CADA overload tries the branches in order.
                    List<List<NodoArbol>> forEach_ORConditionsList = GenerateCadaConditionLists(parsedRule.ForEach_OR_Rules);
                    return SumarizePromoActions(CreateActionList(parsedRule.Action, articlesToAply, contenedor, forEach_ORConditionsList));
                }
            }
            else return null;
        }


        /// <summary>
        /// Reduces the raw action list to what the caller applies. All set-price, update-price and
        /// loyalty-factor actions are kept, but only one invoice-percentage action. Other action
        /// kinds are dropped.
        /// </summary>
        private List<PromoAction> SumarizePromoActions(List<PromoAction> originalList)
        {
            List<PromoAction> retorno = new List<PromoAction>();
            // These per-article actions are kept in their original order, with no merging, so one
            // article can appear in more than one of them.
            retorno.AddRange(originalList.Where(x => x.Action == PromoActionsEnum.SetPrice || x.Action == PromoActionsEnum.UpdatePrice || x.Action == PromoActionsEnum.UpdateLoyaltyPointsFactorAmount));

            // Among invoice-level percentage actions only the one with the lowest Discount
            // survives. For example, 10 and 15 keep 10. Ties keep the first in list order, because
            // OrderBy is stable.
            PromoAction incremenentPercentageAction = originalList.Where(x => x.Action == PromoActionsEnum.IncrementPercentage).OrderBy(x => x.Discount).FirstOrDefault();
            if (incremenentPercentageAction != null) retorno.Add(incremenentPercentageAction);

            return retorno;
        }


        /// <summary>
        /// For each OR branch, collects its CADA-type leaves into a separate list, in left-to-right
        /// order.
        /// </summary>
        private List<List<NodoArbol>> GenerateCadaConditionLists(List<NodoArbol> forEachORRules)
        {
            List<List<NodoArbol>> retorno = new List<List<NodoArbol>>(2);
            foreach (var condition in forEachORRules)
            {
                List<NodoArbol> cadaCondition = new List<NodoArbol>(2);
                retorno.Add(cadaCondition);
                AddCadaConditionToList(condition, cadaCondition);
            }

            return retorno;
        }

        /// <summary>
        /// Walks down from the node until it reaches a CADA, CADA_QUE or CADA_QUEx2 node and
        /// collects it without looking below it. Any other node is taken to be a connector whose
        /// two children are both walked. Every path down must therefore end in a CADA-type node.
        /// </summary>
        private void AddCadaConditionToList(NodoArbol nodo, List<NodoArbol> listaActual)
        {
            if (nodo.TipoNodo == TiposNodo.CADA
                || nodo.TipoNodo == TiposNodo.CADA_QUE
                || nodo.TipoNodo == TiposNodo.CADA_QUEx2
                )
            {
                listaActual.Add(nodo);
                return;
            }
            // The left subtree is visited before the right, so conditions keep their written order
            // in the list. The application loop relies on that order.
            AddCadaConditionToList(nodo.getHijoIzq(), listaActual);
            AddCadaConditionToList(nodo.getHijoDer(), listaActual);

        }

        /// <summary>
        /// Turns the rule's action node into PromoAction entries for the current article list. The
        /// node must be a function whose auxiliary data is its list of parameter nodes. Most
        /// article functions take a value expression as the first parameter and an article filter
        /// as the second. The value is evaluated per matching article, with that article bound as
        /// "Line" and "Linea". Each matched article is marked as promoted, so later calls skip it.
        /// </summary>
        private List<PromoAction> CreateActionList(NodoArbol action, List<ArticleCadaApplication> articleList, ContenedorObjetos contenedorPrincipal)
        {
            List<PromoAction> retorno = new List<PromoAction>();

            // Any other node type means the parsed tree is not an action, so evaluation stops
            // before touching the articles.
            if (!(action.TipoNodo == TiposNodo.Funcion)) throw new Exception("Error en Tipo de Nodo, debe ser un Nodo Función");
            string functionName = action.lexema.ToUpper();

            // Parameters arrive as the node's auxiliary data; anything other than a list of nodes
            // is rejected.
            if (!(action.GetAuxData() is List<NodoArbol>)) throw new Exception("Error de Tipos en la lista de parámetros de función");
            List<NodoArbol> parametros = (List<NodoArbol>)action.GetAuxData();

            try
            {
                // The name is upper-cased above, so matching here ignores the case the rule was
                // written in.
                switch (functionName)
                {
                    // Invoice-wide percentage: the single parameter is evaluated against the main
                    // context and becomes one percentage action with no article attached.
                    case "APLICARDESCUENTOFACTURA": case "APPLYINVOICEDISCOUNT":
                        if (!(parametros.Count == 1)) throw new ArgumentException("Se esperaba 1 parámetros en la función APPLYINVOICEDISCOUNT recibidos: " + parametros.Count);
                        NodoArbolExcecutor param1Invoice = new NodoArbolExcecutor(parametros[0], contenedorPrincipal);

                        decimal percentageToApply = 0;

                        var objPercentageToApply = param1Invoice.GetValorNodoNoPrincipal();

                        // A value that is not already decimal is converted through its string form
                        // with decimal.Parse under the current culture. A null value fails here,
                        // and the catch at the end of the method turns that failure into a generic
                        // Exception.
                        if (objPercentageToApply is decimal)
                            percentageToApply = (decimal)objPercentageToApply;
                        else
                            percentageToApply = decimal.Parse(param1Invoice.GetValorNodoNoPrincipal().ToString());

                        // SumarizePromoActions later keeps only the smallest of these
                        // invoice-level percentages.
                        retorno.Add(new PromoAction(PromoActionsEnum.IncrementPercentage, percentageToApply));
 
                        break;

                    // Converts a fixed tax-inclusive amount into a percentage of the invoice's
                    // tax-inclusive total. The result is then handled like the plain invoice
                    // discount.
                    case "APLICARDESCUENTOFACTURAENMONTOIVAINC": case "APPLYINVOICEDISCOUNTAMOUNTTAXINC":
                        if (!(parametros.Count == 1)) throw new ArgumentException("Se esperaba 1 parámetros en la función APPLYINVOICEDISCOUNTAMOUNTTAXINC recibidos: " + parametros.Count);
                        NodoArbolExcecutor param1InvoiceAmountTaxInc = new NodoArbolExcecutor(parametros[0], contenedorPrincipal);

                        decimal discountAmountTaxInc = 0;

                        var objDiscountAmountTaxInc = param1InvoiceAmountTaxInc.GetValorNodoNoPrincipal();

                        if (objDiscountAmountTaxInc is decimal)
                            discountAmountTaxInc = (decimal)objDiscountAmountTaxInc;
                        else
                            discountAmountTaxInc = decimal.Parse(param1InvoiceAmountTaxInc.GetValorNodoNoPrincipal().ToString());

                        // Reads the invoice back from the context under its English name. The
                        // value is null when nothing is stored there or the stored object is not
                        // an IInvoice.
                        IInvoice invoice = contenedorPrincipal.getProperty(FACTURA_ACCES_NAME_EN) as IInvoice;

                        // The total is read by property name through reflection. A null result is
                        // parsed as an empty string, which fails and ends up as the generic
                        // Exception raised by the catch.
                        object objInvoiceAmountTaxInc = ExploradorClase.InvokeProperty(invoice, "SumaPreciosLineasConDtoIvaInc");
                        decimal invoiceAmountTaxInc = decimal.Parse((objInvoiceAmountTaxInc != null ? objInvoiceAmountTaxInc.ToString() : ""));

                        decimal percentage = 0;
                        // Only a positive total produces a percentage, and a discount that covers
                        // the whole total is capped at 100. Example: total 250 and discount 30
                        // give 30*100/250 = 12.00; total 20 and discount 30 give 100.
                        if (invoiceAmountTaxInc > 0)
                            percentage = Math.Round(invoiceAmountTaxInc <= discountAmountTaxInc ? 100 : (discountAmountTaxInc * 100) / invoiceAmountTaxInc, 2);

                        retorno.Add(new PromoAction(PromoActionsEnum.IncrementPercentage, percentage));

                        break;

                    // Discount on a single article: the first article, in list order, that matches
                    // the filter and has no promotion applied yet.
                    case "APLICARDESCUENTOARTICULO": case "APPLYITEMDISCOUNT":
                        if (!(parametros.Count == 2)) throw new ArgumentException("Se esperaban 2 parámetros en la función APPLYITEMDISCOUNT recibidos: " + parametros.Count);

                        decimal item1DiscPerc = 0;

                        
                        NodoArbol itemCondition = parametros[1];
                        // Passing true skips articles already marked as promoted, so repeated
                        // applications move on to the next matching article.
                        ArticleCadaApplication article = GetArticleThatAplly(itemCondition, articleList, contenedorPrincipal, true);

                        if (article != null)
                        {
                            // A child context lets the discount expression refer to the chosen
                            // line without changing the main context shared by other evaluations.
                            ContenedorObjetos contenedorLinea = contenedorPrincipal.CreateNewContext();
                            contenedorLinea.setProperty("Line", article.Article);
                            contenedorLinea.setProperty("Linea", article.Article);

                            NodoArbolExcecutor params1Item = new NodoArbolExcecutor(parametros[0], contenedorLinea);
                            var objItem1DiscPerc = params1Item.GetValorNodoNoPrincipal();

                            if (objItem1DiscPerc is decimal)
                                item1DiscPerc = (decimal)objItem1DiscPerc;
                            else
                                item1DiscPerc = decimal.Parse(params1Item.GetValorNodoNoPrincipal().ToString());

                            article.MarkPromoApplied();
                        }

                        // An action is added even when no article matched. It then carries a
                        // discount of 0 and a null article id.
                        retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, item1DiscPerc, article == null ? null : article.Article.InvoiceArticleID, true));

                        break;

                    // Like the single-article case, but picks the lowest ItemUnitPrice among all
                    // matching, not-yet-promoted articles. Ties go to the earliest in list order.
                    case "APLICARDESCUENTOARTICULOMASBARATO": case "APPLYCHEAPESTITEMDISCOUNT":
                        if (!(parametros.Count == 2)) throw new ArgumentException("Se esperaban 2 parámetros en la función APPLYCHEAPESTITEMDISCOUNT recibidos: " + parametros.Count);
                        decimal item1CheaterDiscPerc = 0;

                        NodoArbol itemCondition1 = parametros[1];
                        List<ArticleCadaApplication> itemCheaperList = GetAllArticleThatAplly(itemCondition1, articleList, contenedorPrincipal, null, true);
                        ArticleCadaApplication articleCheaper = null;

                        
                        if (itemCheaperList.Any())
                        {
                            // OrderBy is stable, so among equal prices the earliest article in the
                            // list is chosen.
                            articleCheaper = itemCheaperList.OrderBy(x => x.Article.ItemUnitPrice).FirstOrDefault();
                            if (articleCheaper != null)
                            {
                                ContenedorObjetos contenedorLinea = contenedorPrincipal.CreateNewContext();
                                contenedorLinea.setProperty("Line", articleCheaper.Article);
                                contenedorLinea.setProperty("Linea", articleCheaper.Article);

                                NodoArbolExcecutor params1Item = new NodoArbolExcecutor(parametros[0], contenedorLinea);
                                var objItem1CheaperDiscPerc = params1Item.GetValorNodoNoPrincipal();

                                if (objItem1CheaperDiscPerc is decimal)
                                    item1CheaterDiscPerc = (decimal)objItem1CheaperDiscPerc;
                                else
                                    item1CheaterDiscPerc = decimal.Parse(params1Item.GetValorNodoNoPrincipal().ToString());

                                articleCheaper.MarkPromoApplied();

                            }
                        }

                        retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, item1CheaterDiscPerc, articleCheaper == null ? null : articleCheaper.Article.InvoiceArticleID, true));
                        
                        break;

                    // Eight names share one body. The cheapest variants narrow the matches to the
                    // lowest-priced article. Names starting with "SET" (including the SETEAR
                    // forms) express the target price as a percentage discount. The MODIFICAR and
                    // UPDATE forms emit the target price directly.
                    case "SETEARPRECIOTODOSARTICULOS": case "SETALLITEMPRICE":
                    case "SETCHEAPESTITEMPRICE": case "SETEARPRECIOARTICULOMASBARATO":
                    case "MODIFICARPRECIOTODOSARTICULOS": case "UPDATEALLITEMPRICE":
                    case "UPDATECHEAPESTITEMPRICE": case "MODIFICARPRECIOARTICULOMASBARATO":
                        if (!(parametros.Count == 2)) throw new ArgumentException("Se esperaban 2 parámetros en la función SETCHEAPESTITEMPRICE recibidos: " + parametros.Count);
                        // Only these four names restrict the result to the cheapest article; the
                        // others apply to every match.
                        bool onlyCheapest = (functionName == "SETCHEAPESTITEMPRICE" || functionName == "SETEARPRECIOARTICULOMASBARATO"
                            || functionName == "UPDATECHEAPESTITEMPRICE" || functionName == "MODIFICARPRECIOARTICULOMASBARATO");
                        NodoArbol priceItemCheaterCondition = parametros[1];
                        List<ArticleCadaApplication> priceCheaterItemList = GetAllArticleThatAplly(priceItemCheaterCondition, articleList, contenedorPrincipal, null, true);

                        // The match list is replaced by its single lowest-priced member, so the
                        // loop below sees one article.
                        if (onlyCheapest && priceCheaterItemList.Count >= 1)
                        {
                            ArticleCadaApplication articleCheapest = priceCheaterItemList.OrderBy(x => x.Article.ItemUnitPrice).FirstOrDefault();
                            priceCheaterItemList.Clear();
                            if (articleCheapest != null)
                                priceCheaterItemList.Add(articleCheapest);
                        }

                        if (priceCheaterItemList.Count > 0)
                        {
                            priceCheaterItemList.ForEach(x =>
                            {
                                ContenedorObjetos contenedorLinea = contenedorPrincipal.CreateNewContext();
                                contenedorLinea.setProperty("Line", x.Article);
                                contenedorLinea.setProperty("Linea", x.Article);
                                NodoArbolExcecutor params1PriceItemCheaper = new NodoArbolExcecutor(parametros[0], contenedorLinea);
                                decimal priceItemCheater = 0;
                                var objItemPriceItemCheater = params1PriceItemCheaper.GetValorNodoNoPrincipal();

                                if (objItemPriceItemCheater is decimal) priceItemCheater = (decimal)objItemPriceItemCheater;
                                else

                                    priceItemCheater = decimal.Parse(params1PriceItemCheaper.GetValorNodoNoPrincipal()
                                        .ToString());
                                x.MarkPromoApplied();

                                // "SETEAR..." names also start with "SET", so the Spanish and
                                // English set forms both take the percentage path.
                                if (functionName.StartsWith("SET"))
                                {
                                    // A target at or above the current price produces no action,
                                    // though the article is still marked as promoted. Example:
                                    // price 80 and target 60 give 100*(1 - 60/80) = 25 percent.
                                    if (x.Article.ItemUnitPrice > priceItemCheater)
                                    {
                                        retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice,
                                            100 * (1 - (priceItemCheater / x.Article.ItemUnitPrice)),
                                            x.Article.InvoiceArticleID, true));
                                    }
                                }
                                else
                                {
                                    // The UPDATE and MODIFICAR forms pass the evaluated amount
                                    // through unchanged as the new price for that line.
                                    retorno.Add(new PromoAction(PromoActionsEnum.SetPrice,
                                        priceItemCheater, x.Article.InvoiceArticleID, true));
                                }
                            });
                        }
                        else
                        {
                            // When nothing matched, a zero update with no article id is still
                            // returned, as in the other article functions.
                            retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, decimal.Zero, (string)null, true));
                        }
        
                        break;

                    // Applies a discount to every matching, not-yet-promoted article. The discount
                    // expression is evaluated separately for each line, so it can depend on that
                    // line's data.
                    case "APLICARDESCUENTOTODOSARTICULOS": case "APPLYALLITEMDISCOUNT":
                        if (!(parametros.Count == 2)) throw new ArgumentException("Se esperaban 2 parámetros en la función APPLYALLITEMDISCOUNT recibidos: " + parametros.Count);
                        NodoArbol allItemsCondition = parametros[1];
                        // The filter is evaluated for each article in turn; the order of the
                        // result follows the invoice order.
                        List<ArticleCadaApplication> allItemsWitchAply = GetAllArticleThatAplly(allItemsCondition, articleList, contenedorPrincipal, null, true);

                        if (allItemsWitchAply.Count != 0)
                        {
                            allItemsWitchAply.ForEach(x =>
                            {
                                ContenedorObjetos contenedorLinea = contenedorPrincipal.CreateNewContext();
                                contenedorLinea.setProperty("Line", x.Article);
                                contenedorLinea.setProperty("Linea", x.Article);
                                NodoArbolExcecutor params1Item = new NodoArbolExcecutor(parametros[0], contenedorLinea);
                                decimal item1DiscPer = 0;
                                var objItem1DiscPer = params1Item.GetValorNodoNoPrincipal();

                                if (objItem1DiscPer is decimal) item1DiscPer = (decimal)objItem1DiscPer;
                                else
                                    item1DiscPer = decimal.Parse(params1Item.GetValorNodoNoPrincipal()
                                        .ToString());
                                x.MarkPromoApplied();

                                retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, item1DiscPer,
                                    x.Article.InvoiceArticleID, true));
                            });
                        }
                        else
                        {
                            retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, decimal.Zero, (string)null, true));
                        }
        
                        break;

                    // Discounts the articles flagged by the CADA loop as selected, instead of
                    // filtering with a condition, so this function is meaningful only under a
                    // for-each rule.
                    case "APLICARDESCUENTOARTICULOSSELECCIONADOS": case "APPLYSELECTEDITEMSDISCOUNT":
                    {
                        if (!(parametros.Count == 1)) throw new ArgumentException("Se esperaba 1 parámetros en la función APPLYSELECTEDITEMSDISCOUNT recibidos: " + parametros.Count);
                        // The selection flag is not combined with the promoted mark here; every
                        // flagged article gets an action.
                        List<ArticleCadaApplication> itemsWitchAply = articleList.Where(x => x.SelectedForEachSame)
                            .ToList();

                        if (itemsWitchAply.Count != 0)
                        {
                            itemsWitchAply.ForEach(x =>
                            {
                                ContenedorObjetos contenedorLinea = contenedorPrincipal.CreateNewContext();
                                contenedorLinea.setProperty("Line", x.Article);
                                contenedorLinea.setProperty("Linea", x.Article);
                                NodoArbolExcecutor params1Item = new NodoArbolExcecutor(parametros[0], contenedorLinea);
                                decimal item1DiscPer = 0;
                                var objItem1DiscPer = params1Item.GetValorNodoNoPrincipal();

                                if (objItem1DiscPer is decimal) item1DiscPer = (decimal)objItem1DiscPer;
                                else
                                    item1DiscPer = decimal.Parse(params1Item.GetValorNodoNoPrincipal()
                                        .ToString());
                                x.MarkPromoApplied();

                                retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, item1DiscPer,
                                    x.Article.InvoiceArticleID, true));
                            });
                        }
                        else
                        {
                            retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, decimal.Zero, (string)null, true));
                        }

                        break;
                    }

                    // Sets a price on the articles flagged by the CADA loop. As with the other SET
                    // functions, a target below the current price becomes a percentage discount
                    // and any other target produces no action.
                    case "SETEARPRECIOSARTICULOSSELECCIONADOS": case "SETSELECTEDITEMSPRICE":
                    {

                        if (!(parametros.Count == 1))
                            throw new ArgumentException(
                                $"Se esperaba 1 parámetros en la función SETSELECTEDITEMSPRICE recibidos: {parametros.Count}");

                        List<ArticleCadaApplication> itemsWitchSet = articleList.Where(x => x.SelectedForEachSame).ToList();

                        if (itemsWitchSet.Count != 0)
                        {
                            itemsWitchSet.ForEach(x =>
                            {
                                ContenedorObjetos contenedorLinea = contenedorPrincipal.CreateNewContext();
                                contenedorLinea.setProperty("Line", x.Article);
                                contenedorLinea.setProperty("Linea", x.Article);
                                NodoArbolExcecutor params1Set = new NodoArbolExcecutor(parametros[0], contenedorLinea);
                                decimal setPrice = 0;
                                var objSetNewItemPrice = params1Set.GetValorNodoNoPrincipal();

                                if (objSetNewItemPrice is decimal) setPrice = (decimal) objSetNewItemPrice;
                                else
                                    setPrice = decimal.Parse(params1Set.GetValorNodoNoPrincipal()
                                        .ToString());
                                x.MarkPromoApplied();

                                // Both accepted names start with "SET", so the percentage form is
                                // the one that applies here.
                                if (functionName.StartsWith("SET"))
                                {
                                    if (x.Article.ItemUnitPrice > setPrice)
                                    {
                                        retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice,
                                            100 * (1 - (setPrice / x.Article.ItemUnitPrice)),
                                            x.Article.InvoiceArticleID, true));
                                    }
                                }
                                else
                                {
                                    retorno.Add(new PromoAction(PromoActionsEnum.SetPrice,
                                        setPrice, x.Article.InvoiceArticleID, true));
                                }
                            });
                        }
                        else
                        {
                            retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, decimal.Zero, (string)null, true));

                        }
                        break;
                    }

                    // Sets a loyalty-points factor on every matching, not-yet-promoted article.
                    // Three spellings are accepted here.
                    case "APLICARFACTORPUNTOSFIDELIZACIONTODOSARTICULOS": case "APPLYLOYALTYPOINTSFACTORALLITEMS":
                    case "APPLYLOYALTYPOINTSFACTORTOALLITEMS":
                        {
                            if (!(parametros.Count == 2)) throw new ArgumentException("Se esperaban 2 parámetros en la función APPLYLOYALTYPOINTSFACTORALLITEMS recibidos: " + parametros.Count);
                            NodoArbol loyaltyItemsCondition = parametros[1];
                            List<ArticleCadaApplication> loyaltyItemsWitchAply = GetAllArticleThatAplly(loyaltyItemsCondition, articleList, contenedorPrincipal, null, true);

                            if (loyaltyItemsWitchAply.Count != 0)
                            {
                                loyaltyItemsWitchAply.ForEach(x =>
                                {
                                    ContenedorObjetos contenedorLinea = contenedorPrincipal.CreateNewContext();
                                    contenedorLinea.setProperty("Line", x.Article);
                                    contenedorLinea.setProperty("Linea", x.Article);
                                    NodoArbolExcecutor paramsNodo = new NodoArbolExcecutor(parametros[0], contenedorLinea);
                                    decimal paramsNodoDestination = 0;
                                    var objparamsNodoDestination = paramsNodo.GetValorNodoNoPrincipal();

                                    if (objparamsNodoDestination is decimal) paramsNodoDestination = (decimal)objparamsNodoDestination;
                                    else
                                        paramsNodoDestination = decimal.Parse(paramsNodo.GetValorNodoNoPrincipal()
                                            .ToString());
                                    x.MarkPromoApplied();

                                    retorno.Add(new PromoAction(PromoActionsEnum.UpdateLoyaltyPointsFactorAmount, paramsNodoDestination,
                                        x.Article.InvoiceArticleID, true));
                                });
                            }
                            else
                            {
                                // With no matches the placeholder is a zero price update rather
                                // than a loyalty action, matching the other article cases.
                                retorno.Add(new PromoAction(PromoActionsEnum.UpdatePrice, decimal.Zero, (string)null, true));
                            }

                            break;
                        }
                    // An unlisted function name ends here and is reported through the catch below.
                    default:
                        throw new Exception(string.Format("Función {0} no definida", functionName));
                }

            }
            catch (Exception ex)
            {
                // Every failure inside the switch, including argument-count and unknown-name
                // errors, surfaces as a plain Exception carrying only the inner message. The
                // original exception object is not attached.
                throw new Exception("Error en la llamada a función, compruebe la cantidad y tipo de parámetros.\n" + ex.Message);
            }

            return retorno;
        }


        /// <summary>
        /// Applies the action repeatedly according to the CADA conditions, trying each OR branch in
        /// order. The first branch that yields at least one action is used and the rest are
        /// skipped. Within a branch, each application claims articles with a per-branch mark until
        /// some condition cannot be filled. The selected articles are flagged for the SELECTED
        /// functions, and the plain overload produces that application's actions.
        /// </summary>
        private List<PromoAction> CreateActionList(NodoArbol action, List<ArticleCadaApplication> articleList, ContenedorObjetos contenedorPrincipal, List<List<NodoArbol>> listasCADA_OR)
        {
            List<PromoAction> retorno = new List<PromoAction>();

            foreach (List<NodoArbol> cadaConditionsList in listasCADA_OR)
            {
                // A branch that produced actions ends the search, so later OR branches are
                // considered only when earlier ones produced nothing.
                if (retorno.Count > 0)
                {
                    break;
                }

                int cantAplicacionesMaximaSegunConditionListActual = 0;
                // A fresh GUID per branch tags the articles consumed in this branch. Marks from a
                // branch that produced nothing stay on the articles but do not block later
                // branches, which use their own GUID.
                string markUnique = System.Guid.NewGuid().ToString();

                //Repetir hasta que no se pueda seguir aplicando con el cada actual.
                bool seguirAplicando = true;
                //Llevan las selecciones de Artículos hechas mientras dure la aplicación de Precio de Una vez del CADA
                List<ArticleCadaApplication> articulosSeleccionadosParaCada = new List<ArticleCadaApplication>();

                int cantAplicacionesActual = 0;
                // Each pass tries one more application. The loop ends when a condition lacks
                // enough unused articles, or when only CADA_QUEx2 conditions exist.
                while (seguirAplicando)
                {
                    
                    // CADA_QUEx2 conditions cap the number of applications by amount: the left
                    // child is the amount needed per application and the right child filters the
                    // articles whose unit prices are summed.
                    foreach (var cadaCondition in cadaConditionsList.Where(x => x.TipoNodo == TiposNodo.CADA_QUEx2))
                    {
                        if (!seguirAplicando) continue;
                        NodoArbolExcecutor cadaConditionCantidadNodo = new NodoArbolExcecutor(cadaCondition.getHijoIzq(), contenedorPrincipal);

                        decimal cantidadNecesariaParaPrimeraAplicacion = 0;

                        var objCantidadNecesariaParaPrimeraAplicacion = cadaConditionCantidadNodo.GetValorNodoNoPrincipal();

                        if (objCantidadNecesariaParaPrimeraAplicacion is decimal)
                            cantidadNecesariaParaPrimeraAplicacion = (decimal) objCantidadNecesariaParaPrimeraAplicacion;
                        else
                            cantidadNecesariaParaPrimeraAplicacion = decimal.Parse(cadaConditionCantidadNodo.GetValorNodoNoPrincipal().ToString());

                        // This filter ignores both the branch mark and the promoted mark, so the
                        // cap depends on all matching articles, not on what is still unused.
                        List<ArticleCadaApplication> cond2ArticlesList = GetAllArticleThatAplly(cadaCondition.getHijoDer(), articleList, contenedorPrincipal, null, false);
                        decimal cantidadDisponibleTotal = cond2ArticlesList.Sum(art => art.Article.ItemUnitPrice);


                        int cantidadMaximaDeAplicacionesCERO_ES_CERO_VECES = 0;
                        // The truncated quotient gives the cap. Example: matching prices 30+45+25
                        // = 100 with 40 needed per application give 2. A zero or negative sum
                        // leaves the cap at 0.
                        if(cantidadDisponibleTotal > 0) 
                            cantidadMaximaDeAplicacionesCERO_ES_CERO_VECES = (int)(cantidadDisponibleTotal / cantidadNecesariaParaPrimeraAplicacion);

                        if (cantidadMaximaDeAplicacionesCERO_ES_CERO_VECES > 0)
                        {
                            // With several CADA_QUEx2 conditions, the smallest positive cap wins.
                            if (cantAplicacionesMaximaSegunConditionListActual == 0 || cantidadMaximaDeAplicacionesCERO_ES_CERO_VECES < cantAplicacionesMaximaSegunConditionListActual)
                            {
                                //Tomar la cantidad máxima de veces que puede aplicar la primera condición para limitar que no se le descuando más veces de las posibles
                                cantAplicacionesMaximaSegunConditionListActual = cantidadMaximaDeAplicacionesCERO_ES_CERO_VECES;
                            }
                        }
                        else
                        {
                            // A condition that cannot be met even once resets the cap and stops
                            // the whole branch.
                            cantAplicacionesMaximaSegunConditionListActual = 0;
                            seguirAplicando = false;
                        }
                    }


                    // CADA and CADA_QUE conditions each require a count of articles per
                    // application; the left child gives the count and the right child filters the
                    // articles.
                    List<NodoArbol> cadaConditionsSimples = cadaConditionsList.Where(x => x.TipoNodo != TiposNodo.CADA_QUEx2).ToList();

                    if (cadaConditionsSimples.Any())
                    {
                        foreach (var cadaCondition in cadaConditionsSimples)
                        {
                            if (!seguirAplicando) continue;

                            NodoArbolExcecutor cadaConditionCantidadNodo = new NodoArbolExcecutor(cadaCondition.getHijoIzq(), contenedorPrincipal);
                            // The count is read as an integer from the value's string form.
                            int cadaCant = int.Parse(cadaConditionCantidadNodo.GetValorNodoNoPrincipal().ToString());
                            List<ArticleCadaApplication> cond2ArticlesListFiltredEmptyForSameArticle = new List<ArticleCadaApplication>();

                            // Articles already claimed in this branch are excluded, so each
                            // application draws only on unused articles.
                            List<ArticleCadaApplication> cond2ArticlesList = GetAllArticleThatAplly(cadaCondition.getHijoDer(), articleList, contenedorPrincipal, markUnique, false);
                            if (cadaCondition.TipoNodo == TiposNodo.CADA_QUE)
                            {
                                // CADA_QUE needs its whole count from one ArticleCode: the first
                                // code group with enough unused matches is used, and no qualifying
                                // group leaves the candidate list empty.
                                var formasAplicacionCadaSameCondicion = cond2ArticlesList.GroupBy(x => x.Article.ArticleCode).ToList();
                                var formaAplicPrincipalNoUsada = formasAplicacionCadaSameCondicion.Where(x => x.Count() >= cadaCant).FirstOrDefault();

                                if (formaAplicPrincipalNoUsada != null)
                                    cond2ArticlesListFiltredEmptyForSameArticle = formaAplicPrincipalNoUsada.ToList();

                            }
                            else if (cadaCondition.TipoNodo == TiposNodo.CADA)
                            {
                                // Plain CADA accepts any mix of matching articles.
                                cond2ArticlesListFiltredEmptyForSameArticle = cond2ArticlesList;
                            }

                            //Marcar a la condición con la cantidad de artículos máximos que puede procesar en cada Aplicación de la regla
                            int cantidadMaximaDeAplicaciones = 0;

                            // Claims up to the required count of unused candidates, marking each
                            // one for this branch. Example: CADA 3 with seven eligible articles
                            // claims 3, then 3, and then only 1, which stops the loop after two
                            // applications.
                            for (; cantidadMaximaDeAplicaciones < cond2ArticlesListFiltredEmptyForSameArticle.Count && cantidadMaximaDeAplicaciones < cadaCant; cantidadMaximaDeAplicaciones++)
                            {
                                ArticleCadaApplication cadaArt = cond2ArticlesListFiltredEmptyForSameArticle.Where(x => !x.PromoUtilizationMark.Contains(markUnique)).FirstOrDefault();
                                if (cadaArt == null)
                                {
                                    seguirAplicando = false;
                                    throw new NotImplementedException("Solo quiero ver cuando llega acá. Bruno");

                                }
                                cadaArt.PromoUtilizationMark.Add(markUnique);
                                articulosSeleccionadosParaCada.Add(cadaArt);
                            }

                            // Too few articles for this condition means the current application
                            // cannot be completed, and the branch stops.
                            if (cantidadMaximaDeAplicaciones != cadaCant)
                            {
                                seguirAplicando = false;
                            }


                        }//Fin de cada condition de la Lista actual de condiciones (Aplicación CADA una vez)

                        // All simple conditions were filled, so one application can be emitted if
                        // the amount cap allows it.
                        if (seguirAplicando)
                        {
                            // A cap of 0 here means no CADA_QUEx2 limit applies. Once the cap is
                            // reached, no more actions are added, but the loop keeps claiming
                            // articles until a condition runs short.
                            if (cantAplicacionesMaximaSegunConditionListActual == 0 || cantAplicacionesActual < cantAplicacionesMaximaSegunConditionListActual)
                            {
                                cantAplicacionesActual++;
                                // Flags the claimed articles so that the SELECTED functions act on
                                // them during the call that follows.
                                articulosSeleccionadosParaCada.ForEach(x => x.MarkAsSelectedForEachSame());
                                retorno.AddRange(CreateActionList(action, articleList, contenedorPrincipal));
                                articulosSeleccionadosParaCada.Clear();
                            }
                        }
                        else
                        {
                            articulosSeleccionadosParaCada.Clear();

                        }

                    }
                    else
                    {
                        // With only amount conditions, the action runs exactly cap times against
                        // the same article list, and the branch ends.
                        for (int i = 0; i < cantAplicacionesMaximaSegunConditionListActual; i++)
                        {
                            retorno.AddRange(CreateActionList(action, articleList, contenedorPrincipal));
                        }
                        seguirAplicando = false;
                    }




                }//Fin de seguirAplicando


            }

            return retorno;
        }

        /// <summary>
        /// First article, in list order, that passes the filter, or null when none does.
        /// </summary>
        private ArticleCadaApplication GetArticleThatAplly(NodoArbol articleCondition, List<ArticleCadaApplication> articleList, ContenedorObjetos contenedorPrincipal, bool ignoreIfPromoApplied)
        {
            List<ArticleCadaApplication> articles = GetAllArticleThatAplly(articleCondition, articleList, contenedorPrincipal, null, ignoreIfPromoApplied);

            if (articles.Count == 0) return null;
            else return articles[0];
        }

        /// <summary>
        /// Filters the wrapped articles by evaluating the condition once per article, with that
        /// article bound as "Line" and "Linea". Articles carrying markToIgnore are skipped, and so
        /// are promoted articles when ignoreIfPromoApplied is set. The original order is kept.
        /// </summary>
        private List<ArticleCadaApplication> GetAllArticleThatAplly(NodoArbol articleCondition, List<ArticleCadaApplication> allArticleList, ContenedorObjetos contenedorPrincipal, string markToIgnore, bool ignoreIfPromoApplied)
        {
            List<ArticleCadaApplication> retorno = new List<ArticleCadaApplication>();

            foreach (ArticleCadaApplication item in allArticleList)
            {
                // A null or blank mark disables this skip; the CADA loop passes its branch GUID to
                // exclude articles it has already claimed.
                if (!string.IsNullOrWhiteSpace(markToIgnore) && item.PromoUtilizationMark.Contains(markToIgnore)) continue;
                
                if (ignoreIfPromoApplied && item.PromoAppliedMark)
                {
                    continue;
                }
                // A fresh child context per article keeps one article's binding from leaking into
                // the next evaluation or into the main context.
                ContenedorObjetos contenedorLinea = contenedorPrincipal.CreateNewContext();
                contenedorLinea.setProperty("Line", item.Article);
                contenedorLinea.setProperty("Linea", item.Article);

                NodoArbolExcecutor params1Item = new NodoArbolExcecutor(articleCondition, contenedorLinea);
                // Only a true result admits the article; the condition is evaluated with the
                // article as its current line.
                if (params1Item.Excecute()) retorno.Add(item);
            }

            return retorno;
        }

        
    }



}
