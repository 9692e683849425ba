/*
 * Gathers lists from the data-access repositories and passes them to views, either through
 * ViewData under fixed keys or as the view model. The constructor builds one repository of each
 * kind. Each action calls only the repositories it needs and then returns its default view; no
 * action writes anything back.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using ShopOnline.Models.DAL;
using ShopOnline.Models;

namespace ShopOnline.Controllers
{
    /// <summary>
    /// With custom errors enabled, an unhandled exception in an action renders the shared Error
    /// view instead of the raw error page.
    /// </summary>
    [HandleError]
    public class HomeController : Controller
    {
        ShopOnlineDBDataContext dataContext;
        DAL_Press pressRepository;
        DAL_Catelogy CatelogyRepositpry;
        DAL_ProjectCatelogy ProjectCatelogyRepository;
        DAL_ProductCatelogy ProductCatelogyRepository;
        DAL_Advert AdvertRepository;
        DAL_LinkWebsite LinkWebsiteRepository;
        DAL_Project ProjectRepository;
        DAL_Product ProductRepository;
        DAL_Work WorksRepository;
        DAL_Partner PartnerRepository;
        /// <summary>
        /// MVC builds a new controller for each request, so these objects are created per request
        /// and nothing is cached between requests.
        /// </summary>
        public HomeController()
        {
            dataContext = new ShopOnlineDBDataContext();
            pressRepository = new DAL_Press();
            CatelogyRepositpry = new DAL_Catelogy();
            ProjectCatelogyRepository = new DAL_ProjectCatelogy();
            ProductCatelogyRepository = new DAL_ProductCatelogy();
            AdvertRepository = new DAL_Advert();
            LinkWebsiteRepository = new DAL_LinkWebsite();
            ProjectRepository = new DAL_Project();
            ProductRepository = new DAL_Product();
            WorksRepository = new DAL_Work();
            PartnerRepository = new DAL_Partner();
           
        }

        public ActionResult Index()
        {
            List<ShopOnline.Models.Entities.MenuItem> CatelogyResulst = CatelogyRepositpry.getListMenuItem();
            List<Project> projectResulst = ProjectRepository.getListTop1Project();
            List<Project> projectResulst8 = ProjectRepository.getTop8Project();
            List<Press> PressResulst = pressRepository.getListTop2Press();
            List<Product> ProductResulst = ProductRepository.getTop2Product();
            List<Partner> PartnerResulst = PartnerRepository.getListPartner();
            // Views look these lists up by exact key string, so a key renamed here, such as
            // "listop8project", must be renamed wherever it is read.
            ViewData["listtop1project"] = projectResulst;
            ViewData["listop8project"]= projectResulst8;
            ViewData["listtop2Press"] = PressResulst;
            ViewData["listtop2Product"]=ProductResulst;
            ViewData["listPartner"]= PartnerResulst;
            return View();
        }
        public ActionResult About()
        {
            return View();
        }
        public ActionResult defaut()
        {
            // defaut and testList pass their list as the model instead of through ViewData; the
            // first uses getListPressShow and the second uses getListPress.
            List<Press> PressResulst = pressRepository.getListPressShow();
            return View(PressResulst);
        }
        public ActionResult testList()
        {
            List<Press> PressResulst = pressRepository.getListPress();
            return View(PressResulst);
        }
        public ActionResult Introduce()
        {
            return View();
        }


        /// <summary>
        /// Fills the same four keys as MenuLeft, plus "listAdvertIma", which holds only the two
        /// adverts returned by getTopnAdvert(2) and not the full list.
        /// </summary>
        public ActionResult NavigationUserControl()
        {
            List<ProjectCatelogy> LstProjectCatelogy = ProjectCatelogyRepository.getListProjectCatelogy();
            List<ProductCatelogy> LstProductCatelogy = ProductCatelogyRepository.getListProductCatelogy();
            List<Advert> LstAdvert = AdvertRepository.getListAdvert();
            List<LinkWebsite> LstLinkWebsite = LinkWebsiteRepository.getListLinkWebsite();
            List<Advert> LstAdvertIma = AdvertRepository.getTopnAdvert(2);
            ViewData["listProjectCatelogy"] = LstProjectCatelogy;
            ViewData["listProductCatelogy"] = LstProductCatelogy;
            ViewData["listAdvert"] = LstAdvert;
            ViewData["listAdvertIma"] = LstAdvertIma;
            ViewData["listLinkWebsite"] = LstLinkWebsite;
            return View();
        }

        public ActionResult HeadSlideUserControl()
        {
            // Asks for four works and stores them under "listWork", the same call and key that
            // WorksController.ProjectWorkUserControl uses.
            List<Work> resulst = WorksRepository.getTopNWork(4);
            ViewData["listWork"] = resulst;
            return View();
        }

        public ActionResult MenuUserControl()
        {
            // Only the two category lists from NavigationUserControl, under the same keys.
            List<ProjectCatelogy> LstProjectCatelogy = ProjectCatelogyRepository.getListProjectCatelogy();
            List<ProductCatelogy> LstProductCatelogy = ProductCatelogyRepository.getListProductCatelogy();
            ViewData["listProjectCatelogy"] = LstProjectCatelogy;
            ViewData["listProductCatelogy"] = LstProductCatelogy;
            return View();
        }

        public ActionResult MenuLeft()
        {
            // Same data and keys as NavigationUserControl, without the two-advert list.
            List<ProjectCatelogy> LstProjectCatelogy = ProjectCatelogyRepository.getListProjectCatelogy();
            List<ProductCatelogy> LstProductCatelogy = ProductCatelogyRepository.getListProductCatelogy();
            List<Advert> LstAdvert = AdvertRepository.getListAdvert();
            List<LinkWebsite> LstLinkWebsite = LinkWebsiteRepository.getListLinkWebsite();
            ViewData["listProjectCatelogy"] = LstProjectCatelogy;
            ViewData["listProductCatelogy"] = LstProductCatelogy;
            ViewData["listAdvert"] = LstAdvert;
            ViewData["listLinkWebsite"] = LstLinkWebsite;
            return View();
        }
    }
}
